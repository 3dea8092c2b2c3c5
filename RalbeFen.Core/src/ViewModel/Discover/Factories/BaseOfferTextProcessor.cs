/*
 * Replaces {name} placeholders in a text with values that a subclass supplies through TryGetValue,
 * and stops at the first name it cannot resolve.
 */
using System.Text.RegularExpressions;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public abstract class BaseOfferTextProcessor<T> : IOfferTextProcessor<T>
    {
        private const string PLACEHOLDER_MARKER = @"{\w*}";
        
        protected abstract bool TryGetValue(T recommendation, string attributeName, ref string replaceValue);

        public bool TryGetText(T recommendation, ref string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            var attributeMatches = new Regex(PLACEHOLDER_MARKER).Matches(text);

            foreach (Match match in attributeMatches)
            {
                // Strips the braces: "{price}" becomes "price", and "{}" yields an empty name.
                var attributeName = match.Value.Substring(1, match.Value.Length - 2);
                string replaceValue = null;
                if (!TryGetValue(recommendation, attributeName, ref replaceValue))
                {
                    // Earlier replacements are already applied to text, so "{a} and {b}" with only
                    // a known as 1 ends as "1 and {b}" and returns false.
                    return false;
                }
                // Replace swaps every occurrence, so a repeated placeholder is resolved on its
                // first match.
                text = text.Replace(match.Value, replaceValue);
            }

            return true;
        }
        
        public string GetText(T recommendation, string originalText)
        {
            // The success flag is ignored, and whatever was substituted before any failure is
            // returned.
            TryGetText(recommendation, ref originalText);
            return originalText;
        }
    }
}
