/*
 * Reads any IOfferItem section of an offer configuration from JSON. The "type" property, with its
 * first letter upper-cased, picks one of the concrete section classes, and the serializer then
 * fills that instance from the same JSON. Writing is disabled, so output uses default
 * serialization. Anything that fails after the JSON is loaded is rethrown as
 * OfferReadJsonException holding the raw JSON text.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.ActionItems;
using RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using RalbeFen.Core.Model.Discover.Offers.Config.Space;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffSet;
using RalbeFen.Core.Model.Discover.Offers.Config.Text;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class OfferSectionConverter : OfferItemsConverter
    {
        /// <summary>
        /// With CanWrite false the serializer does not call WriteJson, so the throw below is
        /// reached only by a direct call.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IOfferItem);
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue,
            JsonSerializer serializer)
        {
            // Loading the whole object first lets the discriminator be read before any instance
            // exists; the loaded tree is then replayed into the chosen object.
            var jObj = JObject.Load(reader);

            try
            {
                // Each string must equal the class name after first-letter capitalization; for
                // example, "offerTariffSet" selects OfferTariffSet. A new section class needs its
                // own arm here, and the first arm's cast keeps the switch typed as IOfferItem. An
                // unrecognized or absent type gives null.
                var target = ToUpperCamelCase(jObj?["type"]?.Value<string>()) switch
                {
                    "OfferText" => new OfferText() as IOfferItem,
                    "OfferHeaderText" => new OfferHeaderText(),
                    "OfferSectionDivider" => new OfferSectionDivider(),
                    "OfferTariffSet" => new OfferTariffSet(),
                    "OfferSpace" => new OfferSpace(),
                    "OfferRecommendedHeader" => new OfferRecommendedHeader(),
                    "OfferTags" => new OfferTags(),
                    "OfferVoucher" => new OfferVoucher(),
                    "OfferPhoto" => new OfferPhoto(),
                    "OfferDetailsItem" => new OfferDetailsItem(),
                    "OfferHorizontalSplitTextItem" => new OfferHorizontalSplitTextItem(),
                    "OfferSecondaryText" => new OfferSecondaryText(),
                    "OfferTile" => new OfferTile(),
                    "OfferActionButtonItems" => new OfferActionButtonItems(),
                    "OfferTariffUpgradeSet" => new OfferTariffUpgradeSet(),
                    "OfferDeviceSelection" => new OfferDeviceSelection(),
                    "OfferButton" => new OfferButton(),
                    "OfferInfo" => new OfferInfo(),
                    "OfferCardWithButtonItem" => new OfferCardWithButtonItem(),
                    "OfferCartContactDataItem" => new OfferCartContactDataItem(),
                    "OfferCartButton" => new OfferCartButton(),
                    "OfferAnalyticsButton" => new OfferAnalyticsButton(),
                    "OfferConsents" => new OfferConsents(),
                    "OfferSummaryV2" => new OfferSummaryV2(),
                    "OfferDelivery" => new OfferDelivery(),
                    "OfferRequiredContactDetails" => new OfferRequiredContactDetails(),
                    "OfferContract" => new OfferContract(),
                    "OfferGbForMsisdns" => new OfferGbForMsisdns(),
                    "OfferHighlightedInfoItem" => new OfferHighlightedInfoItem(),
                    _ => null
                };

                // Populate uses this same serializer, so its settings and registered converters
                // also apply to the members of the new section.
                serializer.Populate(jObj?.CreateReader(), target);

                return target;
            }
            catch (Exception e)
            {
                // Wrapping with the JSON text shows which section failed, whatever the underlying
                // exception was.
                throw new OfferReadJsonException(jObj?.ToString(), e);
            }

        }
    }
}
