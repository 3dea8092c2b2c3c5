/*
 * Has EnumMember codes but no converter attribute; the codes apply only with a serializer that
 * reads EnumMember, such as StringEnumConverter.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Api.Online.Enums;

public enum ServiceActionType
{
    [EnumMember(Value = "ACTIVATION")]
    Activation,
    [EnumMember(Value = "DEACTIVATION")]
    Deactivation, 
    [EnumMember(Value = "MODIFICATION")]
    Modification, 
    [EnumMember(Value = "MASS_MODIFICATION")]
    MassModification
}
