using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.Utils
{
    /// <summary>
    /// Theme colours as hex text for HTML content. Each method is named after its light-theme
    /// colour, then its dark-theme colour.
    /// </summary>
    public static class HexColors
    {
        private const string PRIMARY_BLACK = "#000000";
        private const string PRIMARY_WHITE = "#FFFFFF";

        public static string PrimaryBlackPrimaryWhite() => IsDarkTheme() ? PRIMARY_WHITE : PRIMARY_BLACK;

        public static string PrimaryWhitePrimaryBlack() => IsDarkTheme() ? PRIMARY_BLACK : PRIMARY_WHITE;

        private static bool IsDarkTheme() => (AppSettings.UserTheme ?? AppSettings.OperatingSystemTheme) == ControlTheme.Dark;
    }
}
