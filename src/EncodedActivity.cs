/*
 * An activity extended with its own ordering of resources, which the search operators permute;
 * ToString prints that order as resource ids after the base activity text.
 */
using SOLMEREN.Resources;

namespace SOLMEREN;
public class EncodedActivity : Activity
{
    public LinkedList<Resource> ResourcesPriority { get; set; }

    public EncodedActivity(int id, int duration, int[] successors, List<Activity> predecessors, LinkedList<Resource> resources) : base(id, duration, successors, predecessors)
    {
        ResourcesPriority = resources;
    }
    public EncodedActivity(Activity activity, LinkedList<Resource> resources) : base(activity)
    {
        ResourcesPriority = resources;
    }
    public override string ToString()
    {
        return base.ToString() + $" | resource priority: [{string.Join(",", ResourcesPriority.Select(x => x.Id))}]";
    }
}
