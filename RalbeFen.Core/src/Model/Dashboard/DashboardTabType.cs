/*
 * Dashboard tab kinds. The first eight carry EnumMember text, such as "smsMms" for SmsMms, which
 * serializers that honor that attribute read and write.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Core.Model.Dashboard;

public enum DashboardTabType
{
    [EnumMember(Value = "mobile")] Mobile,
    [EnumMember(Value = "fix")] Fix,
    [EnumMember(Value = "devices")] Devices,
    [EnumMember(Value = "internetMobile")] InternetMobile,
    [EnumMember(Value = "minutes")] Minutes,
    [EnumMember(Value = "smsMms")] SmsMms,
    [EnumMember(Value = "nonTelcoAdditives")]
    NonTelcoAdditives,
    [EnumMember(Value = "vasContractAndApplications")]
    VasContractAndApplications,
    /// <summary>
    /// From here on no EnumMember text is given, so string-based serializers would use the member
    /// name itself, e.g. "TV". These members take ordinals 8 and up.
    /// </summary>
    Additives,
    Entertainment,
    SingleStationaryInternet,
    SingleStationaryPhone,
    SingleStationaryTv,
    Services,
    Shared,
    SharedSim,
    Sim,
    TV
}
