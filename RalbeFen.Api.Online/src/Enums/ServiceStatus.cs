/*
 * Service states serialized by StringEnumConverter using EnumMember codes; every code is the
 * member name in upper snake case, for example PendingActivation as "PENDING_ACTIVATION".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ServiceStatus
{
    /// <summary>
    /// Active is 0 and so is default(ServiceStatus). Unknown sits at 12, so an unset value reads as
    /// Active.
    /// </summary>
    [EnumMember(Value = "ACTIVE")]
    Active, 
    [EnumMember(Value = "PENDING")]
    Pending, 
    [EnumMember(Value = "PENDING_ACTIVATION")]
    PendingActivation, 
    [EnumMember(Value = "PENDING_DEACTIVATION")]
    PendingDeactivation, 
    [EnumMember(Value = "PENDING_PARAMETER_CHANGE")]
    PendingParameterChange, 
    [EnumMember(Value = "PENDING_SUBSCRIPTION_CHANGE")]
    PendingSubscriptionChange, 
    [EnumMember(Value = "DEACTIVE")]
    Deactive, 
    [EnumMember(Value = "INACTIVE")]
    Inactive, 
    [EnumMember(Value = "PREACTIVE")]
    Preactive, 
    [EnumMember(Value = "DEACTIVATION_SCHEDULED")]
    DeactivationScheduled, 
    [EnumMember(Value = "SUSPENDED")]
    Suspended, 
    [EnumMember(Value = "NOT_CONFIRMED")]
    NotConfirmed,
    /// <summary>
    /// The code is upper-case "UNKNOWN", unlike the lowercase "unknown" in the enums that use
    /// StringToEnumWithDefaultConverter. A string outside this list fails to deserialize under
    /// StringEnumConverter.
    /// </summary>
    [EnumMember(Value = "UNKNOWN")] Unknown,
    [EnumMember(Value = "SUSPENSION_PENDING")] SuspensionPending,
    [EnumMember(Value = "OVERRIDEN")] Overriden,
    [EnumMember(Value = "DISABLED")] Disabled,
    [EnumMember(Value = "DISABLED_BARRED")] DisabledBarred,
    [EnumMember(Value = "AVAILABLE_FOR_DEACTIVATION")] AvailableForDeactivation,
    [EnumMember(Value = "AVAILABLE_FOR_ACTIVATION")] AvailableForActivation
    
}
