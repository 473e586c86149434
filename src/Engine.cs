/*
 * Runs an artificial bee colony search over schedule encodings. Run first builds the food sources.
 * Each iteration then applies the employed phase to every source, the onlooker phase to
 * fitness-weighted picks, and the scout phase to sources set aside after too many failed changes,
 * which it replaces with fresh random ones. BestFoodSource holds the shortest makespan seen. The
 * loop ends at the iteration cap or after too many iterations in a row without a new best, and all
 * timings are process CPU time.
 */
using SOLMEREN.Parameters;
using SOLMEREN.Parser;
using SOLMEREN.Results;
using System.Diagnostics;

namespace SOLMEREN;
public class Engine
{
    public Project? Project { get; set; }
    public LinkedList<FoodSource> FoodSources { get; set; } = new LinkedList<FoodSource>();
    public LinkedList<FoodSource> Scouts { get; set; } = new LinkedList<FoodSource>();
    public Dictionary<int, FoodSource> IterationBestFoodSource { get; set; } = new Dictionary<int, FoodSource>();
    public FoodSource? BestFoodSource { get; set; }
    public int Iteration { get; set; }
    public int IterationsWithoutImprovement { get; set; }
    public Instance Instance { get; set; }
    public EngineParameters Parameters { get; set; } = new EngineParameters();

    // employed acceptance condition
    public Func<FoodSource, FoodSource, bool> EmployedAcceptanceCriteria { get; set; } =
        (oldFs, newFs) => newFs.Schedule.Makespan < oldFs.Schedule.Makespan;
    
    // onlooker acceptance condition
    public Func<FoodSource, FoodSource, bool> OnlookerAcceptanceCriteria { get; set; } =
        (oldFs, newFs) => newFs.Schedule.Makespan < oldFs.Schedule.Makespan;
    
    // scout acceptance condition
    public Func<FoodSource, FoodSource, bool> ScoutAcceptanceCriteria { get; set; } =
        (oldFs, newFs) => true;

    public Engine(Instance instance, bool useOldParser = false)
    {
        // Instance is set before loading because InstanceToPath reads it.
        Instance = instance;
        LoadProject(InstanceToPath, useOldParser);
    }

    /// <summary>
    /// A tie keeps the current best, so an equal-makespan source never counts as an improvement;
    /// Iterate sees progress only when this swaps the reference.
    /// </summary>
    public bool ImproveBestFoodSource(FoodSource fs)
    {
        // if no food source or better than current, 
        // return true and overwrite
        if (BestFoodSource is null || fs.Schedule.Makespan < BestFoodSource.Schedule.Makespan)
        {
            BestFoodSource = fs;
            return true;
        }
        return false;
    }
    public TimeSpan InitFoodSources()
    {
        Process process = Process.GetCurrentProcess();
        TimeSpan oldCpuTime = process.TotalProcessorTime;
        for (int i = 0; i < Parameters.FOOD_SOURCE_COUNT; i++)
        {
            FoodSource fs = FoodSource.Initialize(Project!);
            fs.Evaluate();
            ImproveBestFoodSource(fs);
            FoodSources.AddLast(fs);
        }
        return process.TotalProcessorTime - oldCpuTime;
    }
    public void SendEmployedBees()
    {
        LinkedListNode<FoodSource>? node = FoodSources.First;
        while (node is not null)
        {
            FoodSource newFs = node.Value.ModifyFoodSource();
            // Next is read before the node may move to Scouts, because moving it clears its link
            // into this list.
            var next = node.Next;
            if (EmployedAcceptanceCriteria(node.Value, newFs))
            {
                node.Value = newFs;
                ImproveBestFoodSource(node.Value);
            }
            else
            {
                node.Value.Trial++;
                if (node.Value.Trial >= Parameters.TRIAL_LIMIT)
                {
                    // The same node object is moved, so it has to leave FoodSources before Scouts
                    // can take it.
                    FoodSources.Remove(node);
                    Scouts.AddLast(node);
                }
            }
            node = next;
        }
    }
    public void SendOnlookerBees()
    {
        // The wheel is built once, before any replacement made during this phase.
        RouletteWheel<FoodSource> wheel = new(FoodSources, x => x.Schedule.Fitness);
        // At most FOOD_SOURCE_COUNT picks are made, and the phase stops early once every source
        // has gone to Scouts.
        for (int i = 0; i < Parameters.FOOD_SOURCE_COUNT && FoodSources.Count > 0; i++)
        {
            var selected = wheel.Spin();
            // A source replaced or sent to Scouts earlier in this phase is no longer in the list.
            LinkedListNode<FoodSource>? node = FoodSources.Find(selected);
            if (node is null) continue;
            FoodSource newFs = selected.ModifyFoodSource();
            if (OnlookerAcceptanceCriteria(selected, newFs))
            {
                node.Value = newFs;
                ImproveBestFoodSource(newFs);
            }
            else
            {
                selected.Trial++;
                if (selected.Trial >= Parameters.TRIAL_LIMIT)
                {
                    FoodSources.Remove(selected);
                    Scouts.AddLast(selected);
                }
            }
        }
    }
    public void SendScoutBees()
    {
        LinkedListNode<FoodSource>? node = Scouts.First;
        while (node is not null)
        {
            // A rejected scout leaves node where it is, so another random source is drawn for the
            // same scout until one is accepted; the default criterion takes the first one.
            FoodSource fs = FoodSource.Initialize(Project!);
            fs.Evaluate();
            if (ScoutAcceptanceCriteria(node.Value, fs))
            {
                var next = node.Next;
                Scouts.Remove(node);
                FoodSources.AddLast(fs);
                ImproveBestFoodSource(fs);
                node = next;
            }
        }
    }
    public IterationResults Iterate()
    {
        Process process = Process.GetCurrentProcess();
        TimeSpan oldCpuTime = process.TotalProcessorTime;

        FoodSource? oldBFs = BestFoodSource;

        SendEmployedBees();
        SendOnlookerBees();
        SendScoutBees();

        // Improvement is judged by reference, so any new best set by the three phases resets the
        // count.
        if (oldBFs != BestFoodSource) IterationsWithoutImprovement = 0;
        else IterationsWithoutImprovement++;

        TimeSpan newCpuTime = process.TotalProcessorTime - oldCpuTime;

        return new IterationResults(BestFoodSource!, newCpuTime);
    }

    public EngineRunResults Run()
    {
        Process process = Process.GetCurrentProcess();
        TimeSpan oldCpuTime = process.TotalProcessorTime;
        TimeSpan sourceInitTimeSpan = InitFoodSources();

        List<IterationResults> results = new List<IterationResults>();
        // Example: with a no-improvement limit of 50, the run stops after 50 consecutive
        // iterations that leave BestFoodSource unchanged, even before the iteration cap.
        for (int i = 0; i < Parameters.MAX_ITERERATIONS && IterationsWithoutImprovement < Parameters.MAX_ITERERATIONS_WITHOUT_IMPROVEMENT; i++)
        {
            results.Add(Iterate());
        }

        // Elapsed time includes food source initialisation.
        TimeSpan elapsedTimeSpan = process.TotalProcessorTime - oldCpuTime;
        
        return new EngineRunResults(Instance, Parameters, sourceInitTimeSpan, elapsedTimeSpan, results, 1);
    }

    public void LoadProject(string path, bool useOldParser = false)
    {
        // Each reader is disposed as soon as its parse returns.
        if (useOldParser)
        {
            using (MslibReaderOld reader = new MslibReaderOld(path))
            {
                Project = reader.Parse(false);
            }
        }
        else
        {
            using (MslibReader reader = new MslibReader(path))
            {
                Project = reader.Parse(false);
            }
        }
    }

    /// <summary>
    /// Example: set 2, instance 7 gives MSLIB2/Instances2/MSLIB_Set2_7.msrcp under the configured
    /// base path.
    /// </summary>
    public string InstanceToPath => Path.Combine(SOLMERENConfig.BASE_PATH_TO_MSLIB, $"MSLIB{Instance.SetNumber}/Instances{Instance.SetNumber}/MSLIB_Set{Instance.SetNumber}_{Instance.InstanceNumber}.msrcp");
}
