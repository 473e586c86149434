/*
 * Holds one candidate solution as a priority list of activities, each with its own resource order.
 * Evaluate decodes that list into a Schedule. ModifyFoodSource applies one randomly chosen
 * operator and evaluates the result, and Initialize builds a random list for a project that
 * respects precedence.
 */
using SOLMEREN.Resources;

namespace SOLMEREN;
public class FoodSource
{
    public LinkedList<EncodedActivity> ActivitiesPriority { get; set; }
    public Schedule? Schedule { get; set; }
    /// <summary>
    /// Counts failed changes to this source; sources built by the operators start again at zero.
    /// </summary>
    public int Trial { get; set; }
    public List<Func<FoodSource, FoodSource>> OperatorsList { get; set; } = new List<Func<FoodSource, FoodSource>> { Operators.InsertActivity, Operators.InsertResource };
    private Random Random { get; } = new Random();

    public FoodSource(LinkedList<EncodedActivity> activities)
    {
        ActivitiesPriority = activities;
    }

    public override string ToString()
    {
        return string.Join("\n", ActivitiesPriority.Select(x => x.ToString()));
    }

    public FoodSource ModifyFoodSource()
    {
        var newFs = OperatorsList[Random.Next(OperatorsList.Count)](this);
        newFs.Evaluate();
        return newFs;
    }
    public void Evaluate()
    {
        Schedule = new Schedule(ActivitiesPriority);
        Checker.Check(Schedule);
    }
    public static FoodSource Initialize(Project project)
    {
        // Permutate activities
        Random rnd = new Random();
        // The first activity is held out and stays first, while the rest are shuffled by random
        // sort keys.
        List<Activity> activitiesNoEnd = project.Activities.Skip(1)
            .OrderBy(item => rnd.Next())
            .ToList();
        // Reorder by precedence
        List<Activity> predReordered = new List<Activity> { project.Activities.First() };
        // Repeatedly takes the first shuffled activity whose predecessors are all placed, which
        // gives a random order that keeps precedence; First throws if no remaining activity
        // qualifies.
        while (activitiesNoEnd.Count > 0)
        {
            var next = activitiesNoEnd.First(x => x.Predecessors.All(y => predReordered.Contains(y)));
            predReordered.Add(next);
            activitiesNoEnd.Remove(next);
        }

        // Insert into food source
        return new FoodSource(new LinkedList<EncodedActivity>(
            predReordered.Select(x => new EncodedActivity(
                x,
                new LinkedList<Resource>(
                    // Permutate resource list
                    project.Resources.OrderBy(item => rnd.Next()))))));
    }
}
