/*
 * Base for address-editor pages; it holds the host view model so that a page can close it.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails
{
    public abstract class BaseAddressViewModel : BasePageViewModel
    {
        public BaseViewModel ParentViewModel { get; set; }
    }
}
