/*
 * Resolves an attribute name for an AI recommendation, looking first in its attributes dictionary
 * and then in a matching property. A found value that parses as a number is rewritten in short
 * decimal form, so "12.50" becomes "12.5".
 */
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.TextUtils;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class AiRecommendationOfferTextProcessor : BaseOfferTextProcessor<AiRecommendation>
    {
        protected override bool TryGetValue(AiRecommendation aiRecommendation, string attributeName, ref string replaceValue)
        {
            var hasValue = RecommendationTextUtils.TryGetValueFromAttributes(attributeName, aiRecommendation, ref replaceValue)
                           || RecommendationTextUtils.TryGetValueFromProperty(attributeName, aiRecommendation, ref replaceValue);

            if (hasValue)
            {
                RecommendationTextUtils.TryParseToDecimalAndFormat(ref replaceValue);
            }

            return hasValue;
        }
    }
}
