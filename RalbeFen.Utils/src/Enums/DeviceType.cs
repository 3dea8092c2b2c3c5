/*
 * Device kinds reported by IPlatformUtils.DeviceType, mixing platforms and form factors.
 */
namespace RalbeFen.Utils.Enums;

public enum DeviceType
{
    Android,
    iOS,
    Phone,
    Tablet,
    Tv,
    APPLE_WATCH
}
