/*
 * Pairs an iteration's best food source with its runtime and writes them as a "makespan, runtime"
 * CSV fragment.
 */
namespace SOLMEREN.Results;

public class IterationResults
{
    public IterationResults(FoodSource bestFoodSource, TimeSpan runtime)
    {
        this.BestFoodSource = bestFoodSource;
        this.Runtime = runtime;
    }

    public FoodSource BestFoodSource { get; set; }
    public TimeSpan Runtime { get; set; }

    public string ToCSV() => $"{this.BestFoodSource.Schedule.Makespan}, {this.Runtime}";
}
