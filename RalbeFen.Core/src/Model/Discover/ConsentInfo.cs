/*
 * Holds the offer types a consent allows, in a get-only list that starts empty for each instance.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Discover
{
    public class ConsentInfo
    {
        public List<BusinessOfferType> AllowedOfferTypes { get; } = new List<BusinessOfferType>();
    }
}
