namespace SOLMEREN.Parameters;

/// <summary>
/// Settings of one engine run: one population size and one trial limit.
/// </summary>
public class EngineParameters
{
    public int FOOD_SOURCE_COUNT { get; set; }
    public int TRIAL_LIMIT { get; set; }
    public int MAX_ITERERATIONS { get; set; }
    public int MAX_ITERERATIONS_WITHOUT_IMPROVEMENT { get; set; }
}
