/*
 * Neighbourhood moves for the bee search; each copies the activity list and returns a new
 * FoodSource. InsertActivity moves one inner activity to another spot between its nearest
 * predecessor and its nearest successor. InsertResource moves one resource within a single
 * activity's priority list.
 */
using SOLMEREN.Resources;

namespace SOLMEREN;
public static class Operators
{
    public static FoodSource InsertActivity(FoodSource foodSource)
    {
        Random num = new Random();

        LinkedList<EncodedActivity> act = new LinkedList<EncodedActivity>(foodSource.ActivitiesPriority);

        // Picks 0..Count-3 counted from the second node, so the first and last activities are
        // never moved; with 10 activities, positions 1 to 8 can be picked.
        int outElem = num.Next(foodSource.ActivitiesPriority.Count - 2);

        LinkedListNode<EncodedActivity>? outNode = act.First?.Next;

        for (int i = 0; i < outElem; i++)
        {
            outNode = outNode?.Next;
        }
        LinkedListNode<EncodedActivity> node = outNode!.Previous!;

        var pred = new List<LinkedListNode<EncodedActivity>>();

        // pred collects nodes from two back through the nearest predecessor, so inserting after
        // any of them changes the spot. The walk relies on some earlier activity being a
        // predecessor.
        while (!outNode.Value.Predecessors.Contains(node!.Value))
        {
            node = node.Previous;
            pred.Add(node!);
        }

        node = outNode.Next;

        var succ = new List<LinkedListNode<EncodedActivity>>();
        while (!node!.Value.Predecessors.Contains(outNode.Value!))
        {
            node = node.Next;
            succ.Add(node!);
        }

        // With a predecessor directly before it and a successor directly after it, the activity
        // has no other valid spot, so another random activity is tried.
        if (pred.Count == 0 && succ.Count == 0)
        {
            return InsertActivity(foodSource);
        }

        act.Remove(outNode);
        // Example: in A B C D E, where C needs A and E needs C, pred is [A] and succ is [E],
        // giving A C B D E or A B D C E.
        int newSpot = num.Next(pred.Count + succ.Count);

        if (newSpot >= pred.Count)
        {
            act.AddBefore(succ[newSpot - pred.Count], outNode);
        }
        else
        {
            act.AddAfter(pred[newSpot], outNode);
        }

        return new FoodSource(act);
    }

    public static FoodSource InsertResource(FoodSource foodSource)
    {
        Random num = new Random();

        // The outer list is copied here, and the chosen activity with its resource list below, so
        // the resource reorder leaves the original food source as it was.
        LinkedList<EncodedActivity> act = new LinkedList<EncodedActivity>(foodSource.ActivitiesPriority);

        int activity = num.Next(foodSource.ActivitiesPriority.Count - 2);
        LinkedListNode<EncodedActivity>? node = act.First?.Next;
        for (int i = 0; i < activity; i++)
        {
            node = node?.Next;
        }

        node!.Value = new EncodedActivity(node.Value, new LinkedList<Resource>(node.Value.ResourcesPriority));
        LinkedListNode<Resource>? outNode = node?.Value.ResourcesPriority.First;

        var resourceOut = num.Next(node!.Value.ResourcesPriority.Count);
        for (int i = 0; i < resourceOut; i++)
        {
            outNode = outNode?.Next;
        }

        LinkedListNode<Resource>? start = outNode;
        // Nearest neighbours come first in both lists, so pos 0 moves the resource one step
        // earlier. For example, r1 r2 r3 with r2 chosen yields r2 r1 r3 or r1 r3 r2.
        var predResources = new List<LinkedListNode<Resource>>();
        while ((start = start!.Previous) != null)
        {
            predResources.Add(start);
        }
        LinkedListNode<Resource>? end = outNode;
        var succResources = new List<LinkedListNode<Resource>>();
        while ((end = end!.Next) != null)
        {
            succResources.Add(end);
        }

        // pred  - outNode - succ
        if (predResources.Count + succResources.Count == 0)
        {
            return new FoodSource(act);
        }
        node.Value.ResourcesPriority.Remove(outNode!);

        // The new spot differs from the old one; a single resource has no other spot and is left
        // in place above.
        int pos = num.Next(predResources.Count + succResources.Count);
        if (pos >= predResources.Count)
        {
            node.Value.ResourcesPriority.AddAfter(succResources[pos - predResources.Count], outNode!);
        }
        else
        {
            node.Value.ResourcesPriority.AddBefore(predResources[pos], outNode!);
        }

        return new FoodSource(act);
    }

}
