/*
 * Status and open-title texts plus a background type. The background type starts as Unknown and
 * keeps that value unless something sets it.
 */
using System.Text.Json.Serialization;
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class VasOfferConfig
    {
        public string StatusText { get; set; }
        public string OpenTitleText { get; set; }
        public OfferBackgroundType BackgroundType { get; set; } = OfferBackgroundType.Unknown;
    }
}
