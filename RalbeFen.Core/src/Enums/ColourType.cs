/*
 * Has one member, Primary, value 0, which is also the default.
 */
namespace RalbeFen.Core.Enums
{
    public enum ColourType
    {
        Primary
    }
}
