/*
 * Runs the engine across a grid of settings. For every instance, trial limit and food source
 * count, it repeats GRID_SEARCH_RUN_TIMES runs, each with a fresh Engine that reloads the instance
 * file. Each run appends one CSV row to one file, and a summary line plus the printed best
 * schedule to the other. Both files are opened once per call, in append mode, under timestamped
 * names.
 */
using SOLMEREN.Parameters;
using System.Collections;

namespace SOLMEREN;
public class GridSearch
{
    public GridSearchParameters Parameters { get; set; } = new GridSearchParameters();
    public GridSearch(Instances instaces)
    {
        Instaces = instaces;
    }
    public Instances Instaces { get; set; }

    public void Run()
    {
        using var csvStreamWriter = new StreamWriter(Path.Combine(SOLMERENConfig.BASE_PATH_FOR_OUTPUT, $"results_{DateTime.Now.ToString("yyMMdd-HHmmss")}.csv"), true);
        using var schStreamWriter = new StreamWriter(Path.Combine(SOLMERENConfig.BASE_PATH_FOR_OUTPUT, $"schedules_{DateTime.Now.ToString("yyMMdd-HHmmss")}.txt"), true);
        csvStreamWriter.WriteLine("Set #, Instance #, Food sources, Trial limit, Run #, Makespan, Init runtime, Total runtime, Iterations");

        foreach (var instance in Instaces)
        {
            foreach (var trialLimit in Parameters.TRIAL_LIMIT)
            {
                foreach (var foodSourcesCount in Parameters.FOOD_SOURCE_COUNT)
                {
                    for (int i = 1; i <= Parameters.GRID_SEARCH_RUN_TIMES; i++)
                    {
                        Console.WriteLine($"Running set #{instance.SetNumber} instance #{instance.InstanceNumber} run #{i} (food sources: {foodSourcesCount}, trial limit: {trialLimit}).");
                        // Set 5 instances are read with the old parser; every other set uses the
                        // current one.
                        var engine = new Engine(instance, instance.SetNumber == 5)
                        {
                            Parameters = new EngineParameters
                            {
                                MAX_ITERERATIONS = Parameters.MAX_ITERERATIONS,
                                MAX_ITERERATIONS_WITHOUT_IMPROVEMENT = Parameters.MAX_ITERERATIONS_WITHOUT_IMPROVEMENT,
                                FOOD_SOURCE_COUNT = foodSourcesCount,
                                TRIAL_LIMIT = trialLimit
                            }
                        };
                        var result = engine.Run();
                        // The loop's run number is stored on the result before it is written out.
                        result.RunNumber = i;

                        csvStreamWriter.WriteLine(result.ToCSV());
                        schStreamWriter.WriteLine($"Set #{instance.SetNumber}, Instance #{instance.InstanceNumber}, Food sources {foodSourcesCount}, Trial limit {trialLimit}, Run #{i}, Makespan {result.BestFoodSource!.Schedule!.Makespan}");
                        schStreamWriter.WriteLine(result.PrintSchedule() + "\n");
                        
                    }
                }
            }
        }
    }
}

/// <summary>
/// Expands a map from set number to instance numbers into one Instance per pair. For example, {1:
/// [1, 2], 3: [5]} yields (1,1), (1,2) and (3,5).
/// </summary>
public class Instances : IEnumerable<Instance>
{
    public Instances(Dictionary<int, int[]> setToInstances)
    {
        _setToInstances = setToInstances;
    }

    private IDictionary<int, int[]> _setToInstances { get; set; }

    public IEnumerator<Instance> GetEnumerator()
    {
        // The pairs are produced lazily, so each enumeration creates new Instance objects.
        foreach (var kv in _setToInstances)
        {
            foreach (var x in kv.Value)
            {
                yield return new Instance(kv.Key, x);
            }
        }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
