/*
 * Reads an instance file line by line with a state that moves forward at each blank line.
 * Overview, activity, workforce and requirement lines are collected into lists first. After the
 * whole file is read, these lists are turned into Activity and Resource objects. Predecessors are
 * linked only in that second pass, so every activity exists before any link is made.
 */
namespace SOLMEREN.Parser;

/// <summary>
/// The older reader, kept for set 5: it first reads the sections into ActivityInfo, WorkforceInfo and
/// SkillRequirmentsInfo records, then builds the project from them, so predecessors are found among all
/// activities. Sections are separated by one blank line each, in MslibReader.PARSE_STATE order.
/// </summary>
public class MslibReaderOld : StreamReader
{
    public MslibReaderOld(string path)
        : base(path) { }

    public MslibReaderOld(Stream stream)
        : base(stream) { }

    /// <summary>
    /// Splits on whitespace and drops the empty pieces, so "  3 5  7" gives [3, 5, 7]. A token that
    /// is not an integer makes int.Parse throw.
    /// </summary>
    private static int[] ParseInts(string line)
        => line.Split().Where(x => x != "").Select(int.Parse).ToArray();

    public Project Parse(bool verbose = false)
    {
        MslibReader.PARSE_STATE state = MslibReader.PARSE_STATE.OVERVIEW;
        Project instance = new();
        List<ActivityInfo> activities = new();
        List<WorkforceInfo> workforce = new();
        List<SkillRequirmentsInfo> requirements = new();
        string? line;
        while ((line = this.ReadLine()) != null)
        {
            if (line == String.Empty)
            {
                // Each blank line moves to the next section. Two blank lines in a row skip a whole
                // section.
                state++;
                continue;
            }
            if (line.StartsWith("\\*"))
            {
                continue;
            }
            if (verbose)
            {
                Console.WriteLine(line);
            }
            switch (state)
            {
                case MslibReader.PARSE_STATE.OVERVIEW:
                    int[] counts = ParseInts(line);
                    // Only the first three numbers are used. A later line in this section replaces
                    // the earlier counts.
                    instance.CountInfo = new(counts[0], counts[1], counts[2]);
                    break;
                case MslibReader.PARSE_STATE.ACTIVITIES:
                    // Ids are given by the order of the lines, starting at 1, not read from the
                    // line itself.
                    activities.Add(new ActivityInfo(activities.Count + 1, ParseInts(line)));
                    break;
                case MslibReader.PARSE_STATE.WORKFORCE_SKILL:
                    workforce.Add(new WorkforceInfo(workforce.Count + 1, ParseInts(line)));
                    break;
                case MslibReader.PARSE_STATE.SKILL_REQUIREMENTS:
                    requirements.Add(new SkillRequirmentsInfo(requirements.Count + 1, ParseInts(line)));
                    break;
            }
        }

        foreach (ActivityInfo info in activities)
        {
            instance.Activities.Add(new Activity(info.Id, info.ProcessingTime, info.SuccessorsIds, new List<Activity>()));
        }
        foreach (Activity activity in instance.Activities)
        {
            // The predecessors of an activity are all activities whose successor list contains its
            // id. For example, if 1 lists [3] and 2 lists [3], activity 3 gets predecessors 1 and
            // 2.
            activity.Predecessors.AddRange(instance.Activities.Where(x => x.SuccessorsIds.Contains(activity.Id)));
            // Only the first record with a matching ActivityId is used. An activity without one
            // keeps an empty SkillRequirements array.
            SkillRequirmentsInfo? required = requirements.FirstOrDefault(x => x.ActivityId == activity.Id);
            if (required != null)
            {
                activity.SkillRequirements = required.Skills;
            }
        }
        instance.Resources.AddRange(workforce.Select(x => new Resource(x.Id, x.Skills)));

        return instance;
    }
}
