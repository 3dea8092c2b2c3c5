/*
 * Colour tints; Primary is value 0 and the default.
 */
namespace RalbeFen.Core.Enums
{
    public enum ColorTintType
    {
        Primary,
        Success,
        Alert
    }
}
