/*
 * Holds one engine run on an instance, with its parameters, runtimes and per-iteration best
 * results, and flattens them into a CSV row.
 */
using SOLMEREN.Parameters;

namespace SOLMEREN.Results;

public class EngineRunResults
{
    public List<IterationResults> IterationsResults { get; set; } = new();

    public EngineRunResults(Instance instance, EngineParameters engineParameters, TimeSpan initRuntime, TimeSpan totalRuntime, List<IterationResults> iterationsResults, int runNumber = 1)
    {
        this.Instance = instance;
        this.Parameters = engineParameters;
        this.InicializationRuntime = initRuntime;
        this.IterationsResults = iterationsResults;
        this.TotalRuntime = totalRuntime;
        this.RunNumber = runNumber;
    }

    public Instance Instance { get; set; }
    public EngineParameters Parameters { get; set; }
    /// <summary>
    /// Taken from the last iteration and null when there is none, so ToCSV and PrintSchedule need
    /// at least one iteration.
    /// </summary>
    public FoodSource? BestFoodSource => this.IterationsResults.LastOrDefault()?.BestFoodSource;
    public TimeSpan TotalRuntime { get; set; }
    public TimeSpan InicializationRuntime { get; set; }
    public int? RunNumber { get; set; }

    /// <summary>
    /// Columns are set, instance, food source count, trial limit, run number or empty, best
    /// makespan, init and total runtime, iteration count, then each iteration's makespan and
    /// runtime.
    /// </summary>
    public string ToCSV() => $"{this.Instance.SetNumber},{this.Instance.InstanceNumber},{this.Parameters.FOOD_SOURCE_COUNT},{this.Parameters.TRIAL_LIMIT},{(this.RunNumber.HasValue ? this.RunNumber : "")},{this.BestFoodSource.Schedule.Makespan},{this.InicializationRuntime},{this.TotalRuntime},{this.IterationsResults.Count()},{String.Join(",", this.IterationsResults.Select(x => x.ToCSV()))}";
	public string PrintSchedule() => $"{this.BestFoodSource.Schedule}";
}
