/*
 * Builds a schedule by placing activities one at a time in list order. Each activity starts no
 * earlier than the finish of its already placed predecessors, then moves forward slot by slot
 * until resources covering its skill requirements are free for its whole duration. Placements go
 * both into Scheduled and into a ResourceUsage grid, and Makespan, Fitness and the printed form
 * are derived from these.
 */
namespace SOLMEREN;

public class Schedule
{
    /// <summary>
    /// Makespan is the latest completion time of the scheduled activities.
    /// </summary>
    public int? Makespan { get => this.Scheduled?.Max(x => (int?)x.CompletionTime); }

    /// <summary>
    /// A makespan of 9 gives fitness 1 / 10 = 0.1, and an empty schedule has no makespan and
    /// fitness 0.
    /// </summary>
    public float Fitness { get => this.Makespan.HasValue ? 1f / (1f + this.Makespan.Value) : 0f; }

    public LinkedList<ScheduledActivity> Scheduled { get; set; } = new();

    public ResourceUsage ResourceUsage { get; set; }

    public Schedule(LinkedList<EncodedActivity> us)
    {
        LinkedList<EncodedActivity> toSchedule = new(us);
        // The horizon is the sum of all durations plus one, and the resource count comes from the
        // first activity, so an empty list throws.
        this.ResourceUsage = new(toSchedule.Sum(x => x.ProcessingTime) + 1, toSchedule.First!.Value.ResourcesPriority.Count);

        while (toSchedule.Count > 0)
        {
            LinkedListNode<EncodedActivity> activity = toSchedule.First!;
            toSchedule.Remove(activity);
            
            // An activity that finds no slot before MaxTime is never added to Scheduled.
            for (int t = this.GetFirstPossibleTimePredecessorConstrained(activity.Value); t < this.ResourceUsage.MaxTime; ++t)
            {
                if (this.TryAssignSkillsToResources(activity.Value, t))
                {
                    break;
                }
            }
        }
    }

    private int GetFirstPossibleTimePredecessorConstrained(EncodedActivity activity)
    {
        int res = 0;
        // As the activities are getting added to the schedule in right order
        // We can iterate over the schedule activities backwards
        LinkedListNode<ScheduledActivity> curr = this.Scheduled.Last!;
        int predecessorsFoundCount = 0;
        // The search stops once as many matches as predecessors are found. Predecessors not yet
        // placed are never matched, and with nothing scheduled the start stays 0.
        while (curr != null && predecessorsFoundCount < activity.Predecessors.Count)
        {
            if (activity.Predecessors.Contains(curr.Value))
            {
                res = Math.Max(res, curr.Value.CompletionTime);
                ++predecessorsFoundCount;
            }

            curr = curr.Previous!;
        }
        
        return res;
    }

    private bool TryAssignSkillsToResources(EncodedActivity activity, int timeSlice)
    {
        Random rnd = new();
        // Makes up to five attempts, each with a fresh random order of skills.
        for (int i = 0; i < 5; ++i)
        {
            LinkedListNode<Resource> resource = activity.ResourcesPriority.First!;
            int[] skillsToAssign = (int []) activity.SkillRequirements.Clone();
            Dictionary<Resource, int> resourceSkillsAssignment = new();
            // An activity that needs no skills is placed at once and reserves no resources.
            if (skillsToAssign.All(x => x <= 0))
            {
                this.Scheduled.AddLast(
                    new ScheduledActivity(activity, timeSlice, resourceSkillsAssignment));

                return true;
            }
            // Each requirement entry counts the resources needed with that skill index, so [0,2,1]
            // needs two resources with skill 1 and one with skill 2.
            for (int j = 0; j < activity.ResourcesPriority.Count; ++j)
            {
                IEnumerable<int> rangeStartingFromRandomElement = Enumerable.Range(0, resource.Value.Skills.Length).OrderBy(x => rnd.Next());
                foreach (int skillsI in rangeStartingFromRandomElement)
                {
                    // Resource ids are 1-based, so a resource uses column Id - 1 in ResourceUsage.
                    int maxSkill = resource.Value.Skills[skillsI];
                    if (maxSkill > 0 &&   // check if resource has such skill available
                        skillsToAssign[skillsI] > 0 && // check if that skill is still required
                        this.ResourceUsage[timeSlice, resource.Value.Id - 1] == 0) //check if we can use resource at that time
                    {
                        resourceSkillsAssignment.Add(resource.Value, skillsI);
                        --skillsToAssign[skillsI];
                        // are there more skills for this resource to be utilised
                        if (!skillsToAssign.All(x => x <= 0))
                        {
                            // Requirements remain, so this resource keeps its single skill and the
                            // next resource in priority order is tried.
                            break;
                        }
                        // Each resource was checked only at the first slot, so the whole duration
                        // is checked once all skills are covered. If this check fails, nothing is
                        // left to match and the attempt ends.
                        if (!this.ResourceUsage.IsRangeAvailable(timeSlice, activity.ProcessingTime, resourceSkillsAssignment.Keys.Select(x => x.Id - 1)))
                        {
                            break;
                        }

                        // time to save the assingment
                        this.ResourceUsage.SetRange(timeSlice, activity.ProcessingTime, resourceSkillsAssignment.Keys.Select(x => x.Id - 1), activity.Id);
                        this.Scheduled.AddLast(
                            new ScheduledActivity(activity, timeSlice, resourceSkillsAssignment));

                        return true;
                    }
                }
                resource = resource.Next!; // resources are a LinkedList to iterate easly in resource priority order
            }
        }

        return false;
    }

    public override string ToString()
    {
        return this.ResourceUsage.ToString();
    }
}
