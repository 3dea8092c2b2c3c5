/*
 * Looks up an attribute by name in the recommendation's JSON content. It reports success only for
 * a non-empty string, and it logs any lookup exception and returns false with a null value.
 */
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class NbaRecommendationOfferTextProcessor : BaseOfferTextProcessor<NbaContent>
    {
        protected override bool TryGetValue(NbaContent recommendation, string attributeName, ref string replaceValue)
        {
            try
            {
                replaceValue = recommendation.ContentJson.Value<string>(attributeName);
                // An empty string returns false but leaves "" in replaceValue rather than null.
                return !string.IsNullOrEmpty(replaceValue);
            }
            catch (System.Exception e)
            {
                Log.Exception(this, e, "TryGetValue");
            }

            replaceValue = null;
            return false;
        }
    }
}
