using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    //Les informations détaillées de la disposition, celui-ci contient la liste des parametres
    public class DetailedDisposition : BaseDisposition
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("dispParams")]
        public List<DispositionParameter> Parameters { get; set; }
    }
}
