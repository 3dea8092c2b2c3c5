/*
 * Empty marker interface with nothing required of its implementers.
 */
namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Items
{
    public interface ISearchProductItemViewModel
    {
    }
}
