/*
 * Models an organization party and its legal form for Newtonsoft.Json. The legal form arrives as a
 * nested object whose "id" is read as a LegalFormType.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Party
{
  public class Organization
  {
    [JsonProperty("tradingName")]
    public string TradingName { get; set; }

    [JsonProperty("nip")]
    public string NIP { get; set; }
    
    [JsonProperty("legalForm")]
    public LegalForm LegalForm { get; set; }

    [JsonProperty("partyRole")]
    public IList<PartyRole> PartyRoles { get; set; }
  }
  
  /// <summary>
  /// Wraps the enum so that JSON of the form {"id": ...} maps onto LegalFormType.
  /// </summary>
  public class LegalForm
  {
    [JsonProperty("id")]
    public LegalFormType LegalFormType { get; set; }
  }
}
