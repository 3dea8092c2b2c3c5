/*
 * Declares the JSON converters used to deserialize offers, and a method that clones an Offer.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Discover
{
    public interface IOfferJsonSerializerService
    {
        List<JsonConverter> GetOfferDeserializeJsonConverters();
        Offer Clone(Offer offer);
    }
}
