#if NETFRAMEWORK
using System.Collections.Concurrent;

/// <summary>
/// The .NET Framework lacks ConcurrentDictionary's Remove(key, out value) of later runtimes; this
/// gives it, as TryRemove.
/// </summary>
internal static class ConcurrentDictionaryExtensions
{
    public static bool Remove<TKey, TValue>(this ConcurrentDictionary<TKey, TValue> dictionary, TKey key, out TValue value)
    {
        return dictionary.TryRemove(key, out value);
    }
}
#endif
