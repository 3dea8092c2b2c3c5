/*
 * Parameter data kinds; the default value is String, since None is fourth.
 */
namespace RalbeFen.Core.Enums
{
    public enum VasParameterDataType
    {
        String,
        Number,
        Dictionary,
        None,
        DiscreditButton,
        Button,
        Operation,
        Group,
        SpecialButton,
        Text
    }
}
