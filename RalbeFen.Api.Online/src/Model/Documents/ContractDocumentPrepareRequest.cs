/*
 * Request body that carries only a document barcode, under the barcode key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Documents
{
    public class ContractDocumentPrepareRequest
    {
        [JsonProperty("barcode")]
        public string Barcode { get; set; }
    }
}
