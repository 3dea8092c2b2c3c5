/*
 * Splits prepaid resources into data, data roaming, voice and SMS. Each part is a Fraction holding
 * its balances, a summed PrepaidAmount and its unlimited entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Prepaid
{
  public class Fractions
  {
    /// <summary>
    /// The keys are uppercase ("DATA", "DATA_R", "VOICE", "SMS"), and any key absent from the JSON
    /// leaves its Fraction null.
    /// </summary>
    [JsonProperty("DATA")]
    public Fraction Data { get; set; }
    
    [JsonProperty("DATA_R")]
    public Fraction DataRoaming { get; set; }

    [JsonProperty("VOICE")]
    public Fraction Voice { get; set; }

    [JsonProperty("SMS")]
    public Fraction SMS { get; set; }
  }

  public class Fraction
  {
    [JsonProperty("balances")]
    public IList<PrepaidBalance> Balances { get; set; }

    [JsonProperty("sum")]
    public PrepaidAmount Sum { get; set; }

    [JsonProperty("unlimited")]
    public IList<Unlimited> Unlimiteds { get; set; }
  }
}
