/*
 * Looks up a list inside a recommendation's JSON, using the first resolvable placeholder in key as
 * the property name. For example, key "{offers}" reads the array property "offers" and converts
 * its values to TTargetType. Returns null when nothing resolves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationCollectionContentEnricher : IOfferCollectionContentEnricher<NbaContent>
    {
        public IList<TTargetType> GetCollectionContentOrNull<TTargetType>(NbaContent nbaContent, string key)
        {
            // Null or empty keys, and keys without any {name} placeholder, give null.
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            var regex = new Regex("{\\w*}");
            var match = regex.Matches(key);
            if (match.Count == 0)
            {
                return null;
            }

            // The first placeholder whose property yields a list wins, and later placeholders are
            // not tried.
            foreach (Match matchValue in match)
            {
                var variableValue = matchValue.Value.Substring(1, matchValue.Value.Length - 2);

                if (TryGetValue<TTargetType>(nbaContent, variableValue, out var result))
                {
                    return result;
                }
            }

            return null;
        }

        private bool TryGetValue<TTargetType>(NbaContent recommendation, string attributeName,
            out IList<TTargetType> result)
        {
            // A missing property returns false without logging. Conversion or lookup exceptions
            // are logged and also treated as not found.
            try
            {
                var resultJArray = recommendation.ContentJson.Value<Newtonsoft.Json.Linq.JArray>(attributeName);
                result = resultJArray?.Values<TTargetType>().ToList();
                return result != null;
            }
            catch (Exception exception)
            {
                Log.Exception(this, exception, nameof(TryGetValue));
            }

            result = null;
            return false;
        }
    }
}
