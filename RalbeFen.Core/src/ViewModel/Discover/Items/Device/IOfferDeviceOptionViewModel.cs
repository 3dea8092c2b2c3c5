/*
 * Empty marker interface; implementers take on no members from it.
 */
namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public interface IOfferDeviceOptionViewModel
    {
    }
}
