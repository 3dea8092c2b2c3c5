/*
 * Fixed-line service statuses with EnumMember text and no JsonConverter attribute, so the text
 * applies only where a serializer honours EnumMember.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums;

public enum FixServiceStatus
{
    [EnumMember(Value = "INSTALLED")] Installed,
    [EnumMember(Value = "DISCONNECTED")] Disconnected,
    /// <summary>
    /// Digit suffixes become words in the names: SUSPENDED_1 is SuspendedOne and SUSPENDED_2 is
    /// SuspendedTwo.
    /// </summary>
    [EnumMember(Value = "SUSPENDED_1")] SuspendedOne,
    [EnumMember(Value = "SUSPENDED_2")] SuspendedTwo,
    [EnumMember(Value = "PROCESSING")] Processing,
    [EnumMember(Value = "REVERSED")] Reversed,
    [EnumMember(Value = "LOGIN_RESTRICTED")] LoginRestricted,
    [EnumMember(Value = "WAITING_FOR_DISC")] WaitingForDisc,
    [EnumMember(Value = "WAITING_FOR_MODIFY")] WaitingForModify,
    [EnumMember(Value = "WAITING_FOR_ACT")] WaitingForAct,
    [EnumMember(Value = "SUSPENDED_BANDWIDTH")] SuspendedBandwidth
}
