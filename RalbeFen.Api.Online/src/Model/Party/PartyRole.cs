/*
 * JSON model of one party role: an id, a ScopeType role, a validity period typed as ValidForDates
 * and a free-text type string.
 */
using System;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Customers;

namespace RalbeFen.Api.Online.Model.Party
{
  public class PartyRole
  {
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("role")]
    public ScopeType Role { get; set; }

    [JsonProperty("validFor")]
    public ValidForDates ValidFor { get; set; }

    [JsonProperty("type")]
    public string Type { get; set; }
  }
}
