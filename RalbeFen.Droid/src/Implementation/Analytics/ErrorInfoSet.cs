/*
 * Sets Crashlytics custom keys and remembers them, so that Clear can blank every key set since the
 * last Clear.
 */
using System.Collections.Concurrent;
using Firebase.Crashlytics;

namespace RalbeFen.Droid.Implementation.Analytics
{
    public class ErrorInfoSet
    {
        private readonly ConcurrentDictionary<string, string> _errorKeys = new ConcurrentDictionary<string, string>();
        internal void AddErrorInfo(string key, string value)
        {
            // Null or empty values are neither sent nor remembered.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            FirebaseCrashlytics.Instance.SetCustomKey(key, value);

            if(!_errorKeys.TryAdd(key, value))
            {
                _errorKeys[key] = value;
            }
        }

        internal void Clear()
        {
            // Keys returns a snapshot, so removing entries inside the loop is allowed.
            var keysCollection = _errorKeys.Keys;

            foreach (var key in keysCollection)
            {
                FirebaseCrashlytics.Instance.SetCustomKey(key, string.Empty);
                _errorKeys.TryRemove(key, out _);
            }
        }
    }
}
