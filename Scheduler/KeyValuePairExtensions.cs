// net48's KeyValuePair has no Deconstruct, which Checker.cs uses in `foreach (var (resource, idx) in ...)`.
namespace SOLMEREN;

internal static class KeyValuePairExtensions
{
    public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> pair, out TKey key, out TValue value)
    {
        key = pair.Key;
        value = pair.Value;
    }
}
