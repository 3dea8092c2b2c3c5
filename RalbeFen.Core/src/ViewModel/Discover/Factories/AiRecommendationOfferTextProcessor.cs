/*
 * Resolves a placeholder name against an AI recommendation by looking in its attributes first and
 * trying a property of the same name only when the attributes yield nothing; any value found is
 * then passed to TryParseToDecimalAndFormat, which may rewrite it in place.
 */
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.TextUtils;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class AiRecommendationOfferTextProcessor : BaseOfferTextProcessor<AiRecommendation>
    {
        protected override bool TryGetValue(AiRecommendation aiRecommendation, string attributeName, ref string replaceValue)
        {
            bool propertyWasSet = RecommendationTextUtils.TryGetValueFromAttributes(attributeName, aiRecommendation, ref replaceValue)
                || RecommendationTextUtils.TryGetValueFromProperty(attributeName, aiRecommendation, ref replaceValue);
            
            if (propertyWasSet)
            {
                RecommendationTextUtils.TryParseToDecimalAndFormat(ref replaceValue);
            }

            return propertyWasSet;
        }
    }
}
