/*
 * One operation on a prepaid service, with its parameter list and confirmation message text.
 * PrepaidServiceDetails lists these under "operations".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class PrepaidServiceOperation
  {
    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("params")]
    public IList<PrepaidServiceParams> Params { get; set; }

    [JsonProperty("confirmationMessage")]
    public string ConfirmationMessage { get; set; }
  }
}
