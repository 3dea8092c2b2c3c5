using System.Collections.Generic;

namespace RalbeFen.Core.Model.Analytics
{
    /// <summary>
    /// The screen and the parameters of one analytics event; sensitive parameters are sent apart
    /// from the plain ones.
    /// </summary>
    public record AnalyticsParametersSet
    {
        public string ScreenName { get; init; }

        public Dictionary<string, string> Parameters { get; init; }

        public Dictionary<string, string> SensitiveParameters { get; init; }
    }
}
