/*
 * Records which activity occupies each resource at each time slot in a sparse table keyed by
 * (time, resource), where a missing entry reads as 0, meaning free. A schedule tests a range with
 * IsRangeAvailable before claiming it with SetRange. ToString renders one row per resource.
 */
using System.Collections;

namespace SOLMEREN;

public class ResourceUsage
{
    public int MaxTime { get; set; }
    public int NumberOfResources { get; set; }
    public int MaxUsedTime { get; set; }
    
    private Hashtable ResourceUsageTable { get; set; }

    public ResourceUsage(int maxTime, int numberOfResources)
    {
        this.MaxTime = maxTime;
        this.NumberOfResources = numberOfResources;
        // The product is only the table's initial capacity, and Set does not check time against
        // MaxTime.
        this.ResourceUsageTable = new(maxTime * numberOfResources);
    }

    public int this[int time, int resource]
    {
        get => Get(time, resource);
        set => Set(time, resource, value);
    }

    public int Get(int time, int resource)
    {
        return (int) (this.ResourceUsageTable[(time, resource)] ?? 0); 
    }

    // time: 0-based time slice
    // resource: 0-based resource id
    // activityId: 1-based activity id
    public void Set(int time, int resource, int activityId)
    {
        // MaxUsedTime starts at 0 and only grows, so it holds the highest slot ever written.
        this.ResourceUsageTable[(time, resource)] = activityId;
        if (time > this.MaxUsedTime)
        {
            this.MaxUsedTime = time;
        }
    }

    public IEnumerable<int> GetTimeSlice(int time)
    {
        return Enumerable.Range(0, this.NumberOfResources).Select(x => this.Get(time, x));
    }

    public IEnumerable<int> GetResourceSlice(int resource)
    {
        // MaxUsedTime is the last used slot, so the slice holds MaxUsedTime + 1 slots.
        return Enumerable.Range(0, this.MaxUsedTime + 1).Select(x => this.Get(x, resource));
    }

    public bool IsRangeAvailable(int startTime, int duration, IEnumerable<int> resources)
    {
        // Checks the half-open range [startTime, startTime + duration), so a zero duration always
        // counts as available.
        for (int i = startTime; i < startTime + duration; ++i)
        {
            foreach (int resource in resources)
            {
                if (this.Get(i, resource) != 0)
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Overwrites existing entries without checking, so callers test the range first.
    /// </summary>
    public void SetRange(int startTime, int duration, IEnumerable<int> resources, int activityId)
    {
        for (int i = startTime; i < startTime + duration; ++i)
        {
            foreach (int resource in resources)
            {
                this.Set(i, resource, activityId);
            }
        }
    }

    // disable code correction
    #pragma warning disable CA1305
    public override string ToString()
    {
        // Each slot prints as two digits, and the "00" of free slots becomes blanks: ids 3, 3, 0,
        // 7 give "03 03    07", and trailing free slots are trimmed.
        return String.Join(
            "\n", 
            Enumerable
                .Range(0, this.NumberOfResources)
                .Select(
                    x => String.Join(" ", this.GetResourceSlice(x).Select(y => y.ToString("00"))).Replace("00", "  ").TrimEnd()
                )
        );
    }
    #pragma warning restore
}
