/*
 * Price kinds for a service. StringEnumConverter writes each as its EnumMember code, which adds a
 * _PRICE suffix, for example Activation as "ACTIVATION_PRICE".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ServicePriceType
{
    [EnumMember(Value = "ACTIVATION_PRICE")]
    Activation,
    [EnumMember(Value = "SUBSCRIPTION_PRICE")]
    Subscription, 
    [EnumMember(Value = "DEACTIVATION_PRICE")]
    Deactivation, 
    [EnumMember(Value = "MODIFICATION_PRICE")]
    Modification
}
