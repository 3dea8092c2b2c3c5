/*
 * Chooses whether an input field uses a text keyboard or a numeric one.
 */
namespace RalbeFen.Core.Enums
{
    public enum KeyboardType
    {
        String,
        Number
    }
}
