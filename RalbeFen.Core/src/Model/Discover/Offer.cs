/*
 * Promotion extended with an offer configuration, NbaContent and a sequence of AiRecommendation
 * entries.
 */
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Model.TelvilinPromotion;
using SQLite;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover
{
    public class Offer : Promotion
    {
        public OfferConfig Config { get; set; }

        public NbaContent NbaContent { get; set; }

        public IEnumerable<AiRecommendation> Recommendations { get; set; }
        
        /// <summary>
        /// Marked Ignore so SQLite maps no column for it. It is true when either NbaContent or
        /// Recommendations is set, even if Recommendations is empty.
        /// </summary>
        [Ignore]
        public bool IsRecommendationFilledOffer => NbaContent != null || Recommendations != null;
    }
}
