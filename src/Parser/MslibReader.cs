/*
 * Reads a sectioned text project description into a Project one line at a time. Each empty line
 * moves the state to the next section, and lines starting with a backslash and asterisk are
 * skipped. Every other line is split on whitespace into integers and, depending on the section,
 * becomes the project counts, an activity with its successors, a resource with its skills, or one
 * activity's skill requirements. Lines in all other sections are ignored.
 */
namespace SOLMEREN.Parser;

public class MslibReader : StreamReader
{
    public MslibReader(string path) 
        : base(path) { }

    public MslibReader(Stream stream) 
        : base(stream) { }

    /// <summary>
    /// Parse steps through these in declaration order, one step per empty line, so the input
    /// sections must follow exactly this order.
    /// </summary>
    public enum PARSE_STATE
    {
        OVERVIEW,
        DEADLINE,
        DEADLINE_EXTENDED,
        ACTIVITIES,
        WORKFORCE_SKILL,
        WORKFORCE_SKILL_LEVEL,
        SKILL_REQUIREMENTS,
        SKILL_LEVEL_REQUIREMENTS,
        COST_MODULE,
        COMMON_RESOURCE_USAGE,
        REWORK_MODULE
    }



    // disable code correction
    #pragma warning disable CA1305

    private T[] SplitTrim<T>(string line, Func<string, T> selector)
        => line.Split().Where(x => x != "").Select(selector).ToArray();

    /// <summary>
    /// A line with fewer than three integers throws IndexOutOfRangeException, and a non-numeric
    /// token makes int.Parse throw.
    /// </summary>
    private ProjectInfo ParseInfoLine(string line)
    {
        int[] parsed = this.SplitTrim(line, int.Parse);
        return new(parsed[0], parsed[1], parsed[2]);
    }

    private Activity ParseActivityLine(int activity_id, string line, List<Activity> predecessors)
    {
        int[] parsed = this.SplitTrim(line, int.Parse);
        // The first integer is the duration and the rest are successor ids, so "3 4 7" gives
        // duration 3 and successors 4 and 7.
        return new(activity_id, parsed[0], parsed.Skip(1).ToArray(), predecessors);
    }

    private Resource ParseWorkforceLine(int resource_id, string line)
    {
        int[] parsed = this.SplitTrim(line, int.Parse);
        return new(resource_id, parsed);
    }

    private void ParseSkillRequirementsLine(Activity activity, string line)
    {
        int[] parsed = this.SplitTrim(line, int.Parse);
        activity.SkillRequirements = parsed;
    }

    public Project Parse(bool verbose = false)
    {
        PARSE_STATE state = PARSE_STATE.OVERVIEW;
        Project instance = new();
        string? line;
        // Resource and activity ids are 1-based and follow line order within their own section.
        int resourceCountr = 1;
        int activityCount = 1;
        int skillRequirementsLineCount = 0;
        while((line = this.ReadLine()) != null)
        {
            // Several blank lines in a row skip several sections, and a whitespace-only line is
            // not empty, so it is read as data.
            if (line == String.Empty)
            {
                state++;
                skillRequirementsLineCount = 0;
                continue;
            }
            if (line.StartsWith("\\*"))
            {
                continue;
            }

            switch (state)
            {
                case PARSE_STATE.OVERVIEW:
                    instance.CountInfo = ParseInfoLine(line);
                    if (verbose)
                    {
                        Console.WriteLine(line);
                    }
                    break;
                case PARSE_STATE.ACTIVITIES:
                    // Predecessors are found only among activities already read whose successor
                    // list names this id, so a predecessor listed later in the file is not linked.
                    List<Activity> predecessors = 
                        instance.Activities.Where(x => x.SuccessorsIds.Contains(activityCount)).ToList();
                    instance.Activities.Add(ParseActivityLine(activityCount++, line, predecessors));
                    if (verbose)
                    {
                        Console.WriteLine(line);
                    }
                    break;
                case PARSE_STATE.WORKFORCE_SKILL:
                    instance.Resources.Add(ParseWorkforceLine(resourceCountr++, line));
                    if (verbose)
                    {
                        Console.WriteLine(line);
                    }
                    break;
                case PARSE_STATE.SKILL_REQUIREMENTS:
                    // Requirement lines map to activities by position, and any line past the last
                    // activity finds no activity and is dropped.
                    Activity? activity = instance.Activities.ElementAtOrDefault(skillRequirementsLineCount++);
                    if (activity != null)
                    {
                        ParseSkillRequirementsLine(activity, line);
                    }
                    if (verbose)
                    {
                        Console.WriteLine(line);
                    }
                    break;
                // Lines in the deadline, skill level, cost, common resource and rework sections
                // are ignored.
                default:
                    continue;
            }
        }

        return instance;
    }

    #pragma warning restore
}
