/*
 * Recommendation settings: description and subtitle format strings plus extra key-value parameters
 * for a web view.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config
{
    public class RecommendationConfig
    {
        public string DescriptionFormat { get; set; }
        public string SubtitleFormat { get; set; }
        public Dictionary<string, string> CustomWebViewParameters { get; set; }
    }
}
