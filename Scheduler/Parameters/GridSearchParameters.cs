namespace SOLMEREN.Parameters;

/// <summary>
/// Settings of a grid search: every trial limit is tried with every population size, GRID_SEARCH_RUN_TIMES times.
/// </summary>
public class GridSearchParameters
{
    public int GRID_SEARCH_RUN_TIMES { get; set; }
    public int[] FOOD_SOURCE_COUNT { get; set; } = new int[0];
    public int[] TRIAL_LIMIT { get; set; } = new int[0];
    public int MAX_ITERERATIONS { get; set; }
    public int MAX_ITERERATIONS_WITHOUT_IMPROVEMENT { get; set; }
}
