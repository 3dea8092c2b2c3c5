/*
 * Description, subtitle and link format strings, plus extra web view parameters as string pairs.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class RecommendationConfig
    {
        public string DescriptionFormat { get; set; }

        public string SubtitleFormat { get; set; }

        public string LinkFormat { get; set; }

        public Dictionary<string, string> CustomWebViewParameters { get; set; }
    }
}
