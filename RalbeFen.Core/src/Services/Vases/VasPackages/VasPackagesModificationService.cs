/*
 * Submits package enable and disable requests for the active user's active billing account through
 * the modification source, which always receives an enabled list and a disabled list. Enabling or
 * disabling a single package awaits the source, shows an alert built from the result on the
 * calling view model's navigation service, and only on an Ok status publishes refresh messages for
 * the package details and package list view models. An exchange only builds the two lists from the
 * current package's status and returns the source's task as is, with no alert and no refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.Plugin.Messenger;
using Wording = RalbeFen.Core.Resources.Wording;

namespace RalbeFen.Core.Services.Vases.VasPackages
{
    public class VasPackagesModificationService : IVasPackagesModificationService
    {
        private readonly IVasPackagesModificationSource _vasPackagesModificationSource;
        private readonly IUserService _userService;
        private readonly IMvxMessenger _messenger;

        public VasPackagesModificationService(IUserService userService,
            IVasPackagesModificationSource vasPackagesModificationSource, IMvxMessenger messenger)
        {
            _userService = userService;
            _vasPackagesModificationSource = vasPackagesModificationSource;
            _messenger = messenger;
        }

        public async Task<PostManagePackagesResult> EnableVasPackageAndShowAlert(
            VasPackageItem vasPackageItem, BaseViewModel actualViewModel)
        {
            var enabledPackagesItems = new List<VasPackageItem>{vasPackageItem};
            var disabledPackagesItems = new List<VasPackageItem>();

            // ActiveUser is dereferenced directly, so an active user must be set before this call.
            var result = await _vasPackagesModificationSource.ManagePackages(enabledPackagesItems, disabledPackagesItems,
                _userService.ActiveUser.ActiveBillingAccount, actualViewModel);

            await ShowResultAlertAndPublishStatusRefreshMessages(actualViewModel, result);
            return result;
        }

        public async Task<PostManagePackagesResult> DisableVasPackageAndShowAlert(
            VasPackageItem vasPackageItem, BaseViewModel actualViewModel)
        {
            var enabledPackagesItems = new List<VasPackageItem>();
            var disabledPackagesItems = new List<VasPackageItem>{vasPackageItem};

            var result = await _vasPackagesModificationSource.ManagePackages(enabledPackagesItems, disabledPackagesItems,
                _userService.ActiveUser.ActiveBillingAccount, actualViewModel);

            await ShowResultAlertAndPublishStatusRefreshMessages(actualViewModel, result);
            return result;
        }

        public Task<PostManagePackagesResult> ExchangeVasPackages(VasPackageItem actualPackageItem,
            IEnumerable<VasPackageItem> selectedPackageItems, BaseViewModel actualViewModel)
        {
            // True for any status other than Deactive or Inactive, and this flag decides which
            // side each package goes to.
            var includeActualPackage = actualPackageItem.ServiceStatus is not(ServiceStatus.Deactive or ServiceStatus.Inactive);
            
            // The selected items are materialised once, so the enumerable is read only one time.
            var activePackageItems = selectedPackageItems.ToList();
            // With status Active, the enabled list is just the current package and the disabled
            // list is the selected items. With status Inactive, the selected items are enabled and
            // the current package is disabled.
            var enabledPackagesItems = includeActualPackage
                ? new List<VasPackageItem>{actualPackageItem}
                : activePackageItems;
            
            // ToList gives the disabled side its own list rather than the one built from the
            // selection.
            var disabledPackagesItems = includeActualPackage
                ? activePackageItems.ToList()
                : new List<VasPackageItem>{actualPackageItem};
            
            return _vasPackagesModificationSource.ManagePackages(enabledPackagesItems, disabledPackagesItems,
                _userService.ActiveUser.ActiveBillingAccount, actualViewModel);
        }

        private async Task ShowResultAlertAndPublishStatusRefreshMessages(BaseViewModel actualViewModel,
            PostVasesResult result)
        {
            var alertType = result.Result.ToAlertIconType();
            
            // The result's description and title fill the alert's text, with an OK button and a
            // visible close button.
            var alertArgs = new AlertArgs(result.Description, alertType, result.Title, Wording.OK, "",
                isCloseButtonVisible: true);
            
            // Awaited, so refresh messages go out only after the alert navigation task completes.
            await actualViewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
            
            // On any non-Ok status the alert is the only effect and no view model is refreshed.
            if (result.Result != ResponseStatus.Ok)
            {
                return;
            }
            
            // Two messages are published, one each for the details and list view model types, so
            // both screens reload after a successful change.
            _messenger.Publish(new RefreshMessage(this, 
                viewModelToRefreshType: typeof(VasPackageDetailsViewModel)));
            _messenger.Publish(new RefreshMessage(this, 
                viewModelToRefreshType: typeof(VasesPackagesViewModel)));
        }
    }
}
