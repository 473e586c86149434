namespace SOLMEREN;

/// <summary>
/// Picks items with chance proportional to fitness by storing cumulative sums.
/// </summary>
public class RouletteWheel<T>
{
    public double ProbabilitiesSum { get; set; }

    public List<(T Item, double ProbabilityOfItem)> ItemsProbabilities { get; set; } = new();

    private Random Random = new();

    public RouletteWheel(IEnumerable<T> items, Func<T, double> fitness_func)
    {
        foreach (T item in items)
        {
            double fitness = fitness_func(item);
            // Each entry holds the running total up to and including this item, e.g. fitnesses 1,3
            // give 1 and 4.
            this.ItemsProbabilities.Add((item, this.ProbabilitiesSum += fitness));
        }
    }

    public T Spin()
    {
        // values from the interval [0; 1) scaled to [0; this.ProbabilitiesSum)
        double probability = this.Random.NextDouble() * this.ProbabilitiesSum;

        // lets just find the first (T, Probability) combination that has end probability greater than our generated probability
        return this.ItemsProbabilities.SkipWhile(i => i.ProbabilityOfItem < probability).First().Item;
    }
}
