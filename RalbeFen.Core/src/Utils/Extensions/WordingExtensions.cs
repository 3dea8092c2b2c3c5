/*
 * Reads wording resources by name, either in Polish or in four fixed cultures.
 */
using System.Collections.Generic;
using System.Globalization;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class WordingExtensions
    {
        public static string GetPolishWording(this string wordingName)
        {
            // Returns null when ResourceManager finds no entry for the name.
            return Wording.ResourceManager.GetString(wordingName, new CultureInfo("pl-Pl"));
        }

        public static IEnumerable<string> GetAllWording(this string wordingName)
        {
            var cultureInfos = new[]
            {
                new CultureInfo("en-US"),
                new CultureInfo("pl-Pl"),
                new CultureInfo("ru-RU"),
                new CultureInfo("uk-UA")
            };

            IList<string> wording = new List<string>();
            foreach (var cultureInfo in cultureInfos)
            {
                // Cultures whose lookup returns null are skipped, so the list can hold fewer than
                // four entries, in the order en-US, pl-PL, ru-RU, uk-UA.
                if (Wording.ResourceManager.GetString(wordingName, cultureInfo) is { } wordingValue)
                {
                    wording.Add(wordingValue);

                }
            }

            return wording;
        }
    }
}
