namespace RalbeFen.Core.Model.Localization
{
    /// <summary>
    /// A platform locale name such as "fr-XX" (or "fr_XX") split into its parts; LanguageCode is
    /// the part before the first separator.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            var platformString = platformCultureString.Replace("_", "-");
            var dashIndex = platformString.IndexOf('-');
            LanguageCode = dashIndex > 0 ? platformString.Substring(0, dashIndex) : platformString;
        }

        public string LanguageCode { get; }
    }
}
