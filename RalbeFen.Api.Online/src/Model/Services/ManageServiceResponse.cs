using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    /// <summary>
    /// Read ValidationResult together with Result; Result may be null.
    /// </summary>
    public class ManageServiceResponse
    {
        [JsonProperty("validationResult")]
        public ValidationResult ValidationResult { get; set; }

        /// <summary>
        /// Status of service performing. 
        /// This value can be null if service action is LABEL,
        /// If service performing is OK, value will be OK, else KO.
        /// </summary>
        [JsonProperty("result")]
        public ServiceResult Result { get; set; }

        /// <summary>
        /// May be null when no disposition was created.
        /// </summary>
        [JsonProperty("dispositionId")]
        public long? DispositionId { get; set; }
    }
}
