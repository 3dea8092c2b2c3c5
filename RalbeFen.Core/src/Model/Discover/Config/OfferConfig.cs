/*
 * Full configuration of one discover offer: slug names, recommendation settings, category, top bar
 * and type. It also holds an ordered list of sections of mixed IOfferSection kinds, such as
 * header, device and summary.
 */
using RalbeFen.Core.Model.Discover.Config.Summary;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config
{
    public class OfferConfig
    {
        public string NbaFilledOfferSlugName { get; set; }
        
        public string RecommendationSlugNameV2 { get; set; }

        public string AiFilledOfferSlugNameV2 { get; set; }

        public RecommendationConfig RecommendationConfig { get; set; }

        public OfferCategory Category { get; set; }

        public OfferTopBar TopBar { get; set; }

        public List<IOfferSection> Items { get; set; }

        public OfferType Type { get; set; }
    }
}
