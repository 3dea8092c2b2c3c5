/*
 * Limits the app's culture to four supported languages. At construction it reads the platform's
 * current culture and applies it; SetLocale applies a requested culture, or English when that
 * culture's language is not supported. Each applied culture goes both to the platform localizer
 * and to the Wording resources, so platform formatting and translated strings agree.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Interfaces;

namespace RalbeFen.Core.Services.Localization
{
	public class LocalizationService : ILocalizationService
	{
		public const string CULTURE_NAME_MAIN = "en";
		public const string CULTURE_NAME_PL = "pl";
		public const string CULTURE_NAME_UK = "uk";
		public const string CULTURE_NAME_RU = "ru";


		/// <summary>
		/// These names decide what IsSupportedLanguage accepts, and LanguagesDictionary holds
		/// display names under the same keys.
		/// </summary>
		public ReadOnlyCollection<string> CultureNames { get; } = new ReadOnlyCollection<string>(new[]
		{
			CULTURE_NAME_MAIN,
			CULTURE_NAME_PL,
			CULTURE_NAME_UK,
			CULTURE_NAME_RU,
		});

		public IDictionary<string, string> LanguagesDictionary { get; } = new Dictionary<string, string>
		{
			[CULTURE_NAME_MAIN] = "English",
			[CULTURE_NAME_PL] = "Polski",
			[CULTURE_NAME_UK] = "Українська",
			[CULTURE_NAME_RU] = "Русский",
		};

		private readonly ILocalize _localize;

		public LocalizationService(ILocalize localize)
		{
			_localize = localize;
			var info = _localize.GetCurrentCultureInfo();
			SetLocale(info);
		}

		public CultureInfo GetCurrentCultureInfo()
		{
			return _localize.GetCurrentCultureInfo();
		}

		public void SetLocale(CultureInfo ci)
		{
			// An unsupported culture falls back to "en"; for example, "de-DE" is applied as
			// English.
			SetCurrentLocaleAndWordingCulture(IsSupportedLanguage(ci) ? ci : CultureInfo.GetCultureInfo(CULTURE_NAME_MAIN));
		}

		private void SetCurrentLocaleAndWordingCulture(CultureInfo cultureInfo)
		{
			_localize.SetLocale(cultureInfo);
			Wording.Culture = cultureInfo;
		}
		/// <summary>
		/// Only the two-letter language codes are compared, so "pl-PL" or any other regional
		/// variant of a listed language counts as supported and is applied unchanged.
		/// </summary>
		private bool IsSupportedLanguage(CultureInfo cultureInfo) =>
			CultureNames.Select(cultureName => CultureInfo.GetCultureInfo(cultureName).TwoLetterISOLanguageName).Any(cultureInfo.TwoLetterISOLanguageName.Equals);
	}
}
