/*
 * Registration scenario reply with the scenario type, account status, invoice email, process id,
 * redirect URL, chat channel and step count. Most properties are init-only, so they can be set
 * only in object initializers or by the deserializer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Converters;

namespace RalbeFen.Api.Online.Model.Registration
{
  public class RegistrationScenarioResponse
  {
    [JsonProperty("scenarioType")]
    public ScenarioType ScenarioType { get; init; }

    [JsonProperty("accountStatus")]
    public AccountStatus AccountStatus { get; init; }

    [JsonProperty("invoiceEmail")]
    public string InvoiceEmail { get; init; }

    [JsonProperty("registrationProcessId")]
    public string RegistrationProcessId { get; init; }

    [JsonProperty("redirectUrl")]
    public string RedirectUrl { get; init; }

    [JsonProperty("chatChannel")]
    public string ChatChannel { get; init; }

    /// <summary>
    /// TotalSteps has a public setter and becomes 0 when "totalSteps" is missing.
    /// </summary>
    [JsonProperty("totalSteps")]
    public int TotalSteps { get; set; }
  }
}
