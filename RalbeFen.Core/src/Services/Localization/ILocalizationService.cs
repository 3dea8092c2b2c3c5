/*
 * Declares reading and setting the current culture, plus read-only culture names and a languages
 * dictionary keyed by string.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace RalbeFen.Core.Services.Localization
{
    public interface ILocalizationService
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo ci);

        ReadOnlyCollection<string> CultureNames { get; }

        IDictionary<string, string> LanguagesDictionary { get; }
    }

}
