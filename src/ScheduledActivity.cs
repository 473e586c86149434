/*
 * An activity placed in a schedule, with a start time and a map from each assigned resource to the
 * skill index it covers; its completion time is the start plus the processing time.
 */
namespace SOLMEREN;

public class ScheduledActivity : Activity
{
    public int StartingTime { get; set; }

    /// <summary>
    /// Start 4 with processing time 3 completes at 7, the first free slot, which matches the
    /// half-open ranges that ResourceUsage reserves.
    /// </summary>
    public int CompletionTime { get => this.StartingTime + this.ProcessingTime; }

    public Dictionary<Resource, int> ResourceSkillsAssignment { get; set; }

    public ScheduledActivity(int id, int duration, int[] successors, List<Activity> predecessors, int startTime, Dictionary<Resource, int> resourceSkillsAssignment)
        : base(id, duration, successors, predecessors)
    {
        this.StartingTime = startTime;
        this.ResourceSkillsAssignment = resourceSkillsAssignment;
    }

    public ScheduledActivity(Activity activity, int startTime, Dictionary<Resource, int> resourceSkillsAssignment)
        : base(activity)
    {
        this.StartingTime = startTime;
        this.ResourceSkillsAssignment = resourceSkillsAssignment;
    }

    // disable code correction
    #pragma warning disable CA1305
    public override string ToString()
    {
        string res = base.ToString();
        // Appends the start, the end and each assignment as resource id -> skill index, for
        // example {2->0,5->3}.
        return res + $" | start time: {this.StartingTime} end time: {this.CompletionTime} resource skill assginment: {{{string.Join(",", this.ResourceSkillsAssignment.Select(x => $"{x.Key.Id}->{x.Value}"))}}}";
    }
    #pragma warning restore
}
