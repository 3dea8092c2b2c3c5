/*
 * Small Dictionary helpers: copying, merging where the first dictionary wins key clashes, chained
 * conditional adds, and a lookup that falls back to the default value.
 */
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class DictionaryExtensions
    {
        public static Dictionary<TKey, TValue> ToDictionary<TKey, TValue>(this Dictionary<TKey, TValue> self)
        {
            // The two-selector call binds to LINQ's Enumerable.ToDictionary, not back to this
            // method, and the copy uses the default key comparer.
            return self.ToDictionary(d => d.Key, d => d.Value);
        }
        
        public static Dictionary<TKey, TValue> ToNewDictionaryAndConcatIfNotNull<TKey, TValue>(
            this Dictionary<TKey, TValue> self,
            Dictionary<TKey, TValue> dictionaryToConcat)
        {
            // Entries of self win: with self {a:1} and {a:2, b:3} to concat, the result is {a:1,
            // b:3}; a null second dictionary yields a plain copy of self.
            var itemsNotAlreadyInSelf = dictionaryToConcat
                ?.Where(item => !self.ContainsKey(item.Key));
            
            var itemsNotAlreadyInSelfOrEmptyDictionary = itemsNotAlreadyInSelf
                ?? new Dictionary<TKey, TValue>();

            return (self as IEnumerable<KeyValuePair<TKey, TValue>>)
                .Concat(itemsNotAlreadyInSelfOrEmptyDictionary)
                .ToDictionary(pair => pair.Key, pair => pair.Value);
        }
        
        /// <summary>
        /// Adds the entry only when the value is not null; returns the dictionary for chaining.
        /// </summary>
        public static Dictionary<TKey, TValue> AddIfNotNull<TKey, TValue>(this Dictionary<TKey, TValue> self, TKey key, TValue value)
        {
            if (value != null)
                self.Add(key, value);
            return self;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key)
        {
            return self.TryGetValue(key, out var val) ? val : default;
        }
    }
}
