/*
 * Immutable records describe activities with successor links, workers with skills, and the skills
 * each activity needs; an activity can also be built from a flat number list.
 */
using System.Linq;

namespace SOLMEREN
{
    //activity
    public record ActivityInfo(int Id, int ProcessingTime, int[] SuccessorsIds)
    {
        /// <summary>
        /// The first number becomes ProcessingTime and the rest become SuccessorsIds, so (4, 2, 5)
        /// gives time 4 with successors 2 and 5; empty args throws.
        /// </summary>
        public ActivityInfo(int ActivityId, params int[] args) : this(ActivityId, args[0], args.Skip(1).ToArray()) { }
    }
    //worker
    public record WorkforceInfo(int Id, int[] Skills);

    //skill requirment
    public record SkillRequirmentsInfo(int ActivityId, int[] Skills);
}
