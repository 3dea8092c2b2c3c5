namespace RalbeFen.Core.Converters.JsonConverters
{
    /// <summary>
    /// Reads a text given once per language as the text for the current UI language.
    /// </summary>
    public class MultiLanguageStringConverter : MultiLanguageJsonConverter<string>
    {
    }
}
