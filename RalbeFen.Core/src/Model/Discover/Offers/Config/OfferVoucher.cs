/*
 * A voucher item whose Title is bound to the JSON key "text". It sits next to the voucher string,
 * a rich-text description, an image-visibility flag and a slug name, and it implements both
 * IOfferDocumentItem and IOfferItem.
 */
using Newtonsoft.Json;
using OfferRichText = RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferVoucher : IOfferDocumentItem, IOfferItem
    {
        [JsonProperty("text")]
        public string Title { get; set; }

        [JsonProperty("voucher")]
        public string Voucher { get; set; }

        [JsonProperty("description")]
        public OfferRichText.OfferRichTextConfig Description { get; set; }

        [JsonProperty("isVoucherImageVisible")]
        public bool IsVoucherImageVisible { get; set; }

        [JsonProperty("nbaFilledElementSlugName")]
        public string NbaFilledElementSlugName { get; set; }
    }
}
