/*
 * Payer's email, first name and last name under camelCase JSON keys, plus the members inherited
 * from DataBase.
 */
using RalbeFen.Api.Online.Model.Base;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Payments
{
  public class Payer : DataBase
  {
    [JsonProperty("email")]
    public string Email { get; set; }

    [JsonProperty("firstName")]
    public string FirstName { get; set; }

    [JsonProperty("lastName")]
    public string LastName { get; set; }
  }
}
