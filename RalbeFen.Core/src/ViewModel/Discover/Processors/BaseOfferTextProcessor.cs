/*
 * Resolves {name} placeholders in plain and rich text against a recommendation, taking each value
 * from the subclass's TryGetValue. The rich text methods apply the same substitution to a config's
 * own text and to each of its additional spans.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;


namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public abstract class BaseOfferTextProcessor<T> : IOfferTextProcessor<T>
    {
        protected abstract bool TryGetValue(T recommendation, string attributeName, ref string replaceValue);
        
        /// <summary>
        /// Null or empty text succeeds unchanged. For example, "Hi {name}" with name resolving to
        /// "Ann" becomes "Hi Ann". The first unresolved placeholder returns false, but replacements
        /// made before it stay in text. Matches are taken from the original text, and Replace
        /// changes every occurrence of a match.
        /// </summary>
        public bool TryGetText(T recommendation, ref string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            
            var regex = new Regex("{\\w*}");
            foreach (Match match in regex.Matches(text))
            {
                // Strips the braces, so "{name}" gives "name", and "{}" gives an empty name.
                var valueToReplace = match.Value.Substring(1, match.Value.Length - 2);
                string replaceValue = null;
                
                if (!TryGetValue(recommendation, valueToReplace, ref replaceValue))
                {
                    return false;
                }

                text = text.Replace(match.Value, replaceValue);
            }

            return true;
        }

        /// <summary>
        /// Ignores failure and returns the text with whatever replacements happened before it.
        /// </summary>
        public string GetText(T recommendation, string originalText)
        {
            TryGetText(recommendation, ref originalText);
            return originalText;
        }

        public bool TryFillRichText(T recommendation, ref OfferRichTextConfig originalRichText)
        {
            // The extra spans come first and the config's own text last. ToList forces every span
            // to be filled before All runs, so one failure does not stop the others. Filled text
            // is written back even when the overall result is false.
            return (originalRichText.AdditionalTextSpans ?? new List<OfferRichTextSpanConfig>()).Append(originalRichText).Select(textSpan =>
            {
                var text = textSpan.Text;
                var result = TryGetText(recommendation, ref text);
                textSpan.Text = text;
                return result;
            }).ToList().All(hasSucceeded =>
            {
                return hasSucceeded;
            });
        }

        public OfferRichTextConfig FillRichText(T recommendation, OfferRichTextConfig originalRichText)
        {
            TryFillRichText(recommendation, ref originalRichText);
            return originalRichText;
        }
    }
}
