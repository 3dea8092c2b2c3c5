/*
 * Request to switch how invoices are delivered. It carries the new e-mail and medium next to the
 * previous ones, plus the invoice components as a single string. All values are plain strings with
 * no format check, and the mobile variant extends this type.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Billings
{
    public class InvoicesMediumChangeRequest
    {
        [JsonProperty(Required = Required.Default, PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "invoicesMedium")]
        public string InvoicesMedium { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "previousEmail")]
        public string PreviousEmail { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "previousInvoicesMedium")]
        public string PreviousInvoicesMedium { get; set; }

        [JsonProperty(Required = Required.Default, PropertyName = "invoiceComponents")]
        public string InvoiceComponents { get; set; }
    }
}
