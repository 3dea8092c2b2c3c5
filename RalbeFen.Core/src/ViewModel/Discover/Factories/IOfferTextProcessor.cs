/*
 * TryGetText may rewrite the text by ref, and GetText returns text given the original.
 */
namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferTextProcessor<in T>
    {
        bool TryGetText(T recommendation, ref string text);

        string GetText(T recommendation, string originalText);
    }
}
