/*
 * Invoice medium change request extended with two flags. Serializing it emits the inherited e-mail
 * and medium fields alongside changeAttachmentAddress and changeInvoiceAddress.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class InvoicesMediumChangeMobileRequest : InvoicesMediumChangeRequest
    {
        [JsonProperty(Required = Required.Default, PropertyName = "changeAttachmentAddress")]
        public bool ChangeAttachmentAddress { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "changeInvoiceAddress")]
        public bool ChangeInvoiceAddress { get; set; }
    }
}
