/*
 * Checks a decoded schedule by walking its activities in schedule order and returning false at the
 * first broken rule. A rule is broken when a predecessor is absent or finishes after the activity
 * starts, when an assigned resource is already booked in the activity's span, when a resource is
 * used for a skill it has at level zero, or when a skill has fewer resources than it requires.
 * Bookings go into a resource-by-time tally sized from the makespan, so the makespan must already
 * be set.
 */
using SOLMEREN.Resources;

namespace SOLMEREN;
public static class Checker
{
    public static bool Check(Schedule schedule)
    {
        var tally = new ResourceUsage(schedule.Makespan!.Value, schedule.ResourceUsage.NumberOfResources);
        foreach (ScheduledActivity scheduledActivity in schedule.Scheduled)
        {
            foreach (Activity prec in scheduledActivity.Predecessors)
            {
                // A predecessor missing from the schedule fails the check; a predecessor must
                // finish no later than this activity starts.
                if ((schedule.Scheduled.FirstOrDefault(x => x.Id == prec.Id)?.CompletionTime ?? int.MaxValue) > scheduledActivity.StartingTime)
                {
                    return false;
                }
            }

            // Tally rows are indexed by resource id minus one, so resource id 1 is row 0.
            var resources = scheduledActivity.ResourceSkillsAssignment.Keys.Select(x => x.Id - 1);
            if (!tally.IsRangeAvailable(scheduledActivity.StartingTime, scheduledActivity.ProcessingTime, resources))
            {
                return false;
            }
            tally.SetRange(scheduledActivity.StartingTime, scheduledActivity.ProcessingTime, resources, scheduledActivity.Id);

            // Counts assigned resources per skill index. For example, requirements [2,0] with one
            // resource on skill 0 give [1,0], which fails the check below.
            var skillReqAvail = new int[scheduledActivity.SkillRequirements.Length];
            foreach (var (resource, idx) in scheduledActivity.ResourceSkillsAssignment)
            {
                if (resource.Skills[idx] == 0)
                {
                    return false;
                }
                skillReqAvail[idx]++;
            }
            for (int i = 0; i < skillReqAvail.Length; i++)
            {
                if (scheduledActivity.SkillRequirements[i] > skillReqAvail[i])
                {
                    return false;
                }
            }
        }
        return true;
    }
}
