namespace SOLMEREN;

/// <summary>
/// One activity of an instance: duration, successor ids from the file, and the predecessors found for it.
/// Two activities are the same when their ids are, so copies (scheduled or encoded) match the parser's originals.
/// </summary>
public class Activity
{
    public int Id { get; set; }
    public int ProcessingTime { get; set; }
    public int[] SuccessorsIds { get; set; }
    public List<Activity> Predecessors { get; set; }

    // workers needed per skill index
    public int[] SkillRequirements { get; set; } = new int[0];

    public Activity(int id, int duration, int[] successors, List<Activity> predecessors)
    {
        this.Id = id;
        this.ProcessingTime = duration;
        this.SuccessorsIds = successors;
        this.Predecessors = predecessors;
    }

    public Activity(Activity activity)
        : this(activity.Id, activity.ProcessingTime, activity.SuccessorsIds, activity.Predecessors)
    {
        this.SkillRequirements = activity.SkillRequirements;
    }

    public override bool Equals(object? obj) => obj is Activity other && other.Id == this.Id;

    public override int GetHashCode() => this.Id;

    public override string ToString()
    {
        return $"#{this.Id} time: {this.ProcessingTime} successors: [{string.Join(",", this.SuccessorsIds)}] skills: [{string.Join(",", this.SkillRequirements)}]";
    }
}
