/*
 * These tests check a bee-colony style project scheduler from input parsing through decoding to
 * full search runs. Two readers are checked against inline text and a bundled set 5 file. Schedule
 * decoding and the two neighbourhood operators are tested on small loaded instances, and Engine
 * and GridSearch on short runs. Output is checked by cross-reading the CSV rows against the
 * schedule text. Each test reads instances through the static SOLMERENConfig paths, so the
 * constructor resets the input path before every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SOLMEREN;
using SOLMEREN.Parameters;
using SOLMEREN.Parser;
using Xunit;

public class SchedulerTests
{
    /// <summary>
    /// Instance files are looked up in a "data" folder next to the compiled test assembly.
    /// </summary>
    static readonly string Data = Path.Combine(Path.GetDirectoryName(typeof(SchedulerTests).Assembly.Location)!, "data");

    /// <summary>
    /// xUnit builds a new instance per test, so this resets the shared static path even after a
    /// test that points it at a temporary folder.
    /// </summary>
    public SchedulerTests()
    {
        SOLMERENConfig.BASE_PATH_TO_MSLIB = Data;
    }

    static Project Load(int set, int instance) => new Engine(new Instance(set, instance), set == 5).Project!;

    static string[] Ids(IEnumerable<Activity> activities) => activities.Select(x => x.Id.ToString()).ToArray();

    // Every activity after all its predecessors, in the food source's own order.
    static bool KeepsPrecedence(FoodSource fs)
    {
        // Holds the activities already walked, so the check fails at the first activity whose
        // predecessor comes later in the list or not at all.
        var placed = new List<Activity>();
        foreach (EncodedActivity a in fs.ActivitiesPriority)
        {
            if (!a.Predecessors.All(p => placed.Contains(p))) return false;
            placed.Add(a);
        }
        return true;
    }

    [Fact]
    public void GridSearch_WritesOneRowAndOneScheduleForEveryRun()
    {
        // A fresh folder makes the results_*.csv and schedules_*.txt globs each match exactly one
        // file, so the Single calls below hold.
        string output = Path.Combine(Path.GetTempPath(), "scheduler-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(output);
        SOLMERENConfig.BASE_PATH_FOR_OUTPUT = output;
        // One set with two instances, two runs each, one food-source count and one trial limit
        // gives 2 × 2 × 1 × 1 = 4 runs, hence 4 CSV rows and 4 schedule headers.
        var gridSearch = new GridSearch(new Instances(new Dictionary<int, int[]> { { 1, new[] { 1, 2 } } }))
        {
            Parameters = new GridSearchParameters
            {
                GRID_SEARCH_RUN_TIMES = 2, FOOD_SOURCE_COUNT = new[] { 4 }, TRIAL_LIMIT = new[] { 3 },
                MAX_ITERERATIONS = 20, MAX_ITERERATIONS_WITHOUT_IMPROVEMENT = 10,
            }
        };
        gridSearch.Run();

        string[] csv = File.ReadAllLines(Directory.GetFiles(output, "results_*.csv").Single());
        string schedules = File.ReadAllText(Directory.GetFiles(output, "schedules_*.txt").Single());
        Assert.StartsWith("Set #, Instance #, Food sources", csv[0]);
        Assert.Equal(4, csv.Length - 1);
        // Carriage returns are stripped so the split works for either line ending.
        string[] lines = schedules.Replace("\r", "").Split('\n');
        // Header lines split the text into one block per run, and each block runs up to the next
        // header or the end of the text.
        int[] heads = Enumerable.Range(0, lines.Length).Where(i => lines[i].StartsWith("Set #")).ToArray();
        Assert.Equal(4, heads.Length);
        for (int r = 0; r < 4; r++)
        {
            string[] row = csv[r + 1].Split(',');
            // Each header must repeat its CSV row, with column 1 as the instance, column 4 as the
            // run and column 5 as the makespan.
            Assert.Equal($"Set #1, Instance #{row[1]}, Food sources 4, Trial limit 3, Run #{row[4]}, Makespan {row[5]}", lines[heads[r]]);
            // one column of two digits per time slot, up to the makespan
            int end = r < 3 ? heads[r + 1] : lines.Length;
            // A line with n slots is 3n − 1 characters, so (length + 1) / 3 gives n. For example,
            // a 26-character line gives 27 / 3 = 9 slots, so its widest line must equal makespan
            // 9.
            Assert.Equal(int.Parse(row[5]), lines.Skip(heads[r] + 1).Take(end - heads[r] - 1).Max(l => (l.Length + 1) / 3));
            // Columns after the ninth come in pairs, and their count must match the value in
            // column 8.
            Assert.Equal(int.Parse(row[8]), (row.Length - 9) / 2);
        }
        Directory.Delete(output, true);
    }

    [Theory]
    [InlineData(5, 1)]
    public void EngineRun_EveryBestScheduleIsFeasible(int set, int number)
    {
        var engine = new Engine(new Instance(set, number), set == 5)
        {
            Parameters = new EngineParameters { FOOD_SOURCE_COUNT = 5, TRIAL_LIMIT = 2, MAX_ITERERATIONS = 30, MAX_ITERERATIONS_WITHOUT_IMPROVEMENT = 30 }
        };
        var result = engine.Run();

        // With no-improvement limit equal to the iteration cap, the test expects exactly one
        // result per iteration.
        Assert.Equal(30, result.IterationsResults.Count);
        foreach (var iteration in result.IterationsResults)
        {
            Schedule schedule = iteration.BestFoodSource.Schedule!;
            Assert.True(Checker.Check(schedule));
            Assert.Equal(engine.Project!.Activities.Count, schedule.Scheduled.Count);
            Assert.Equal(schedule.Scheduled.Max(x => x.CompletionTime), schedule.Makespan);
        }
        // scouts replace the exhausted sources one for one
        Assert.Equal(5, engine.FoodSources.Count);
        // After the run, no exhausted sources are left waiting in Scouts.
        Assert.Empty(engine.Scouts);
    }

    [Fact]
    public void Engine_StartsAnActivityOnlyWhenItsPredecessorsAreDone()
    {
        // a 5-unit activity that needs no worker, then a 2-unit activity after it that needs the one worker
        string folder = Path.Combine(Path.GetTempPath(), "scheduler-tests-" + Guid.NewGuid().ToString("N"));
        // Instance(9, 1) resolves to this folder and file layout under BASE_PATH_TO_MSLIB.
        Directory.CreateDirectory(Path.Combine(folder, "MSLIB9", "Instances9"));
        File.WriteAllText(Path.Combine(folder, "MSLIB9", "Instances9", "MSLIB_Set9_1.msrcp"),
            string.Join("\n", "2 1 1", "", "7", "", "7", "", "5 2", "2", "", "1", "", "1", "", "0", "1", ""));
        SOLMERENConfig.BASE_PATH_TO_MSLIB = folder;
        var engine = new Engine(new Instance(9, 1)) { Parameters = new EngineParameters { FOOD_SOURCE_COUNT = 1 } };
        // The folder is removed before InitFoodSources, so the instance must already have been
        // read while the Engine was built.
        Directory.Delete(folder, true);
        engine.InitFoodSources();

        Schedule schedule = engine.BestFoodSource!.Schedule!;
        // The second activity waits for the first to finish, so it starts at 5 and ends at 5 + 2 =
        // 7.
        Assert.Equal(new[] { 0, 5 }, schedule.Scheduled.Select(x => x.StartingTime));
        Assert.Equal(7, schedule.Makespan);
    }

    [Fact]
    public void OnlookerBees_StoreImprovementsAndSendEachSourceToScoutsOnce()
    {
        // Accepting every candidate lets the first onlooker round replace at least one source with
        // a new object.
        var engine = new Engine(new Instance(1, 2))
        {
            Parameters = new EngineParameters { FOOD_SOURCE_COUNT = 10, TRIAL_LIMIT = 1 },
            OnlookerAcceptanceCriteria = (oldFs, newFs) => true,
        };
        engine.InitFoodSources();
        var before = engine.FoodSources.ToList();
        engine.SendOnlookerBees();
        Assert.Contains(engine.FoodSources, fs => !before.Contains(fs));
        Assert.Equal(10, engine.FoodSources.Count);

        // Once every candidate is rejected, the trial limit of 1 is enough here to push sources
        // into Scouts. They are moved, not copied, so the two counts still sum to 10.
        engine.OnlookerAcceptanceCriteria = (oldFs, newFs) => false;
        engine.SendOnlookerBees();
        Assert.NotEmpty(engine.Scouts);
        Assert.Equal(engine.Scouts.Count, engine.Scouts.Distinct().Count());
        Assert.Equal(10, engine.FoodSources.Count + engine.Scouts.Count);
    }

    [Fact]
    public void MslibReader_ReadsSectionsCommentsPredecessorsAndSkills()
    {
        string text = string.Join("\n",
            "\\* overview", "5 2 2", "", "12", "", "\\* extended", "14", "",
            "0 2 3", "\\* comment inside a section", "3 4", "2\t4  5", "1 5", "0", "",
            "1 0", "1 1", "", "1 0", "2 1", "",
            "0 0", "1 0", "0 1", "1 1", "0 0", "9 9", "", "7 7", "");
        // Parsing from a memory stream needs no file on disk.
        Project project = new MslibReader(new MemoryStream(Encoding.UTF8.GetBytes(text))).Parse();

        Assert.Equal(new ProjectInfo(5, 2, 2), project.CountInfo);
        Assert.Equal(new[] { 0, 3, 2, 1, 0 }, project.Activities.Select(x => x.ProcessingTime));
        // Activities are indexed from 0 while ids start at 1. Index 2 is id 3 with successors 4
        // and 5, so id 3 must show up among the predecessors of ids 4 and 5 below.
        Assert.Equal(new[] { 4, 5 }, project.Activities[2].SuccessorsIds);
        Assert.Empty(project.Activities[0].Predecessors);
        Assert.Equal(new[] { "2", "3" }, Ids(project.Activities[3].Predecessors));
        Assert.Equal(new[] { "3", "4" }, Ids(project.Activities[4].Predecessors));
        Assert.Equal(new[] { 1, 1 }, project.Resources[1].Skills);
        Assert.Equal(new[] { 1, 2 }, project.Resources.Select(x => x.Id));
        Assert.Equal(new[] { 1, 1 }, project.Activities[3].SkillRequirements);
        Assert.Equal(new[] { 0, 0 }, project.Activities[4].SkillRequirements);
    }

    [Fact]
    public void MslibReaderOld_ReadsSet5()
    {
        Project project;
        // The old reader takes a path and is disposed once Parse returns.
        using (var reader = new MslibReaderOld(Path.Combine(Data, "MSLIB5/Instances5/MSLIB_Set5_1.msrcp")))
        {
            project = reader.Parse(false);
        }

        Assert.Equal(new ProjectInfo(7, 3, 2), project.CountInfo);
        Assert.Equal(new[] { 0, 2, 3, 1, 2, 2, 0 }, project.Activities.Select(x => x.ProcessingTime));
        Assert.Equal(new[] { "2" }, Ids(project.Activities[3].Predecessors));
        Assert.Equal(new[] { "4", "5", "6" }, Ids(project.Activities[6].Predecessors));
        Assert.Equal(new[] { 0, 2 }, project.Activities[5].SkillRequirements);
        Assert.Equal(new[] { 1, 1 }, project.Resources[2].Skills);
    }

    [Fact]
    public void Schedule_DecodesKnownInstanceToKnownMakespan()
    {
        Project project = Load(1, 1);
        // Every activity gets the same resource order, with resource ids mapped to list positions
        // id − 1.
        Schedule Decode(params int[] resourceOrder) => new Schedule(new LinkedList<EncodedActivity>(project.Activities.Select(a =>
            new EncodedActivity(a, new LinkedList<Resource>(resourceOrder.Select(id => project.Resources[id - 1]))))));

        Schedule schedule = Decode(1, 2);
        Assert.Equal(9, schedule.Makespan);
        Assert.True(Checker.Check(schedule));
        // The text uses two-digit activity ids per time slot and spaces for an empty slot.
        Assert.Equal("02 02 02 05 05    07\n03 03 04 04 04 04 06 06 06", schedule.ToString());
        // Only the resource order differs from the first decode, yet the makespan rises from 9 to
        // 10.
        Assert.Equal(10, Decode(2, 1).Makespan);
    }

    [Fact]
    public void Operators_KeepPrecedence()
    {
        Project project = Load(1, 2);
        FoodSource fs = FoodSource.Initialize(project);
        Assert.True(KeepsPrecedence(fs));
        for (int i = 0; i < 200; i++)
        {
            // The loop alternates the two operators, 100 calls each, and checks the invariants
            // after every call.
            fs = (i % 2 == 0 ? Operators.InsertActivity(fs) : Operators.InsertResource(fs));
            Assert.True(KeepsPrecedence(fs));
            Assert.Equal(1, fs.ActivitiesPriority.First!.Value.Id);
            // Each activity's resource list must stay a permutation of workers 1, 2 and 3.
            Assert.All(fs.ActivitiesPriority, a => Assert.Equal(new[] { 1, 2, 3 }, a.ResourcesPriority.Select(r => r.Id).OrderBy(x => x)));
        }
        // The schedule is read only after Evaluate.
        fs.Evaluate();
        Assert.True(Checker.Check(fs.Schedule!));
    }

    [Fact]
    public void InsertResource_SwapsTwoWorkersAndLeavesASingleOne()
    {
        Project project = Load(1, 1);
        FoodSource Source(params int[] resourceOrder) => new FoodSource(new LinkedList<EncodedActivity>(project.Activities.Select(a =>
            new EncodedActivity(a, new LinkedList<Resource>(resourceOrder.Select(id => project.Resources[id - 1]))))));

        // From order 1, 2 exactly one activity ends up with worker 2 first.
        Assert.Single(Operators.InsertResource(Source(1, 2)).ActivitiesPriority, a => a.ResourcesPriority.First!.Value.Id == 2);
        // With a single worker there is nothing to swap, so every list keeps worker 1 alone.
        Assert.All(Operators.InsertResource(Source(1)).ActivitiesPriority, a => Assert.Equal(1, a.ResourcesPriority.Single().Id));
        // the source it starts from keeps its own order
        FoodSource parent = Source(1, 2);
        // The result is discarded, and the test only checks that the parent is left unchanged.
        Operators.InsertResource(parent);
        Assert.All(parent.ActivitiesPriority, a => Assert.Equal(new[] { 1, 2 }, a.ResourcesPriority.Select(r => r.Id)));
    }

    [Fact]
    public void Schedule_MakespanIsTheLatestEnd_AnUnplacedPredecessorIsPassedOver()
    {
        Resource[] workers = Load(1, 1).Resources.ToArray();
        // The skill array is as long as the workers' skill arrays, with the given amount in the
        // first slot and zeros elsewhere.
        EncodedActivity Job(int id, int duration, int skill, params Activity[] predecessors) =>
            new EncodedActivity(new Activity(id, duration, new int[0], predecessors.ToList()) { SkillRequirements = workers[0].Skills.Select((_, i) => i == 0 ? skill : 0).ToArray() },
                new LinkedList<Resource>(workers));
        EncodedActivity start = Job(1, 0, 0), longOne = Job(2, 5, 0, start), shortOne = Job(3, 1, 0, start);
        // nobody has 99 workers of the first skill, so activity 4 finds no slot; 5 comes after it
        EncodedActivity unplaced = Job(4, 1, 99, start), after = Job(5, 2, 0, unplaced);

        // shortOne is placed last but ends before longOne, so the makespan is the latest end, 5,
        // not the end of the last activity.
        Assert.Equal(5, new Schedule(new LinkedList<EncodedActivity>(new[] { start, longOne, shortOne })).Makespan);
        Schedule schedule = new Schedule(new LinkedList<EncodedActivity>(new[] { start, unplaced, after }));
        // Activity 4 is skipped, yet 5 is still placed. Checker rejects the result because 5's
        // predecessor never ran.
        Assert.Equal(new[] { 1, 5 }, schedule.Scheduled.Select(x => x.Id));
        Assert.False(Checker.Check(schedule));
    }

    [Fact]
    public void RouletteWheel_PicksInProportionToFitness()
    {
        var wheel = new RouletteWheel<string>(new[] { "a", "never", "b" }, x => x == "a" ? 1 : x == "b" ? 3 : 0);
        // The weights give "a" 1 / (1 + 3) = 0.25, so about 2000 of 8000 spins should pick it, and
        // a zero-weight item should never be picked.
        var picks = Enumerable.Range(0, 8000).Select(_ => wheel.Spin()).ToList();

        Assert.DoesNotContain("never", picks);
        Assert.InRange(picks.Count(x => x == "a") / 8000.0, 0.22, 0.28);
    }
}
