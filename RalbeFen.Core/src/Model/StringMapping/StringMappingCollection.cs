/*
 * Static lookup tables that map raw service names and product types to display wording. The values
 * are Func<string>, so the Wording property is read each time a lookup's result is invoked rather
 * than once when the class initializes.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.StringMapping
{
    public static class StringMappingCollection
    {
        /// <summary>
        /// Keys compare case-insensitively by ordinal rules, so "SMS" and "Sms" both find the sms
        /// entry, and "smsonly" and "sms" give the same text. Two keys equal under this comparer
        /// would throw when the class initializes.
        /// </summary>
        public static readonly Dictionary<string, Func<string>> MappableStrings = new(StringComparer.OrdinalIgnoreCase)
        {
            {"smsonly", () => Wording.STRING_MAPPING_SMS},
            {"sms", () => Wording.STRING_MAPPING_SMS},
            {"mms", () => Wording.STRING_MAPPING_MMS},
            {"mobilevoice", () => Wording.STRING_MAPPING_MOBILE_VOICE},
            {"fixvoice", () => Wording.STRING_MAPPING_FIX_VOICE},
            {"voip", () => Wording.STRING_MAPPING_VOIP},
            {"pstn", () => Wording.STRING_MAPPING_PSTN},
            {"pl@n międzynarodowy", () => Wording.STRING_MAPPING_INTERNATIONAL_PLAN},
            {"usługa tv", () => Wording.STRING_MAPPING_TV},
            {"main voice International", () => Wording.STRING_MAPPING_MAIN_VOICE_INTERNATIONAL},
            {"main voice", () => Wording.STRING_MAPPING_MAIN_VOICE},
            {"isdn", () => Wording.STRING_MAPPING_ISDN}
        };

        /// <summary>
        /// Only IDSL has an entry, so indexing with any other product type throws
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<CoreProductType, Func<string>> MappableProductType = new()
        {
            {CoreProductType.IDSL, () => Wording.STRING_MAPPING_IDSL}
        };
    }
}
