/*
 * Newtonsoft.Json model of an individual party: it adds first and last names, a legal form type
 * and a list of roles to the members inherited from UserBase.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Base;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Party
{
  public class Individual : UserBase
  {
    [JsonProperty("firstName")]
    public string FirstName { get; set; }
    
    [JsonProperty("lastName")]
    public string LastName { get; set; }
    
    [JsonProperty("partyType")]
    public LegalFormType PartyType { get; set; }

    /// <summary>
    /// The JSON key is the singular "partyRole", but it holds the whole list of roles.
    /// </summary>
    [JsonProperty("partyRole")]
    public IList<PartyRole> PartyRoles { get; set; }
  }
}
