/*
 * Resolves a placeholder by reading the named string value from the recommendation's ContentJson,
 * and succeeds only when that value is non-empty.
 */
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationOfferTextProcessor : BaseOfferTextProcessor<NbaContent>
    {
        protected override bool TryGetValue(NbaContent recommendation, string attributeName, ref string replaceValue)
        {
            try
            {
                replaceValue = recommendation.ContentJson.Value<string>(attributeName);
                return !string.IsNullOrEmpty(replaceValue);
            }
            catch (System.Exception e)
            {
                // Any exception thrown while reading is logged and becomes a failed lookup, with
                // replaceValue set to null.
                Log.Exception(this, e, nameof(TryGetValue));
            }
            replaceValue = null;
            return false;
        }
    }
}
