/*
 * Returns a barcode, a request id and the ContractDocumentTaskStatus of a document preparation
 * task.
 */
using RalbeFen.Api.Online.Converters;
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Documents
{
    public class ContractDocumentPrepareResponse
    {
        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }

        /// <summary>
        /// Non-nullable enum: if the key is missing it takes the enum's zero value.
        /// </summary>
        [JsonProperty("taskStatus")]
        public ContractDocumentTaskStatus TaskStatus { get; set; }
    }
}
