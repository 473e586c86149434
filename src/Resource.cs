namespace SOLMEREN;

public class Resource
{
    public int Id { get; set; }

    // skills[idx]: 1+ means available (skill level), 0 means not available
    public int[] Skills { get; set; }

    public Resource(int id, int[] skills)
    {
        this.Id = id;
        // The array is kept by reference, so later changes to it by the caller show up here.
        this.Skills = skills;
    }

    public override string ToString()
    {
        return $"#{this.Id} skills: [{string.Join(",", this.Skills)}]";
    }
}
