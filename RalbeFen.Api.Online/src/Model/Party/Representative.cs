/*
 * Holds a representative's related parties as PartyRole entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Party
{
  public class Representative
  {
    [JsonProperty("relatedParty")]
    public IList<PartyRole> RelatedParty { get; set; }
  }
}
