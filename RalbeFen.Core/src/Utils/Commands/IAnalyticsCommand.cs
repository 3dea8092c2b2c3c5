/*
 * The analytics data a command carries: an event name, a view name and a string-to-string
 * parameter dictionary, all read-only.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Utils.Commands
{
    public interface IAnalyticsCommand
    {
        public string EventName { get; }
        public string AnalyticsViewName { get; }
        public Dictionary<string, string> Dictionary { get; }
    }
}
