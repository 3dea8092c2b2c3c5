/*
 * Base for the offer JSON converters, supplying the discriminator normalization they share.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public abstract class OfferItemsConverter : JsonConverter
    {
        protected static string ToUpperCamelCase(string type)
        {
            if (type == null)
            {
                return null;
            }

            // Only the first character changes, so "offerText" becomes "OfferText". An empty
            // string throws on type[0].
            return char.ToUpperInvariant(type[0]) + type.Substring(1);
        }
    }
}
