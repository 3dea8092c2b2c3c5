/*
 * Empty marker interface with nothing to implement beyond the type.
 */
namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public interface IOfferItemViewModel
    {
    }
}
