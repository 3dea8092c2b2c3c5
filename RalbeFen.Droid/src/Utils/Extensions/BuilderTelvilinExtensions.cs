/*
 * Adds a chainable helper for Telvilin tracker parameter builders that adds a key only when its
 * value is non-empty, and returns the same builder either way.
 */
using static Com.Telvilin.Sdk.Event.TrackerParams;

namespace RalbeFen.Droid.Utils.Extensions
{
    public static class BuilderTelvilinExtensions
    {
        public static Builder AddIfNotNullOrEmpty(this Builder builder, string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                builder.Add(key, value);
            }

            return builder;
        }
    }
}
