/*
 * Two theme values, Dark and Light; GetOperatingSystemThemeAsync returns one.
 */
namespace RalbeFen.Utils.Enums;

public enum ControlTheme
{
    Dark,
    Light
}
