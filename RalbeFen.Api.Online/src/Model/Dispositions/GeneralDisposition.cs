using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    //Le résultat de la recherche des dispositions du client
    public class GeneralDisposition : BaseDisposition
    {
        [JsonProperty("dispositionId")]
        public long DispositionId { get; set; }

        [JsonProperty("systemName")]
        public string SystemName { get; set; }
    }
}
