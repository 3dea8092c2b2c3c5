/*
 * Fills plain and rich offer texts from a recommendation in paired forms. The Try methods update a
 * ref argument and return a bool, while the others return the resulting value.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IOfferTextProcessor<in T>
    {
        bool TryGetText(T recommendation, ref string text);

        string GetText(T recommendation, string originalText);

        bool TryFillRichText(T recommendation, ref OfferRichTextConfig originalRichText);

        OfferRichTextConfig FillRichText(T recommendation, OfferRichTextConfig originalRichText);
    }
}
