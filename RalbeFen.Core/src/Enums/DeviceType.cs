/*
 * The two mobile platforms the app distinguishes: Android and iOS.
 */
namespace RalbeFen.Core.Enums
{
    public enum DeviceType
    {
        Android,
        iOS
    }
}
