/*
 * Quick purchase screen for one-time packages for the number passed to Prepare. Initialize loads
 * the filtered packages into selectable items, preselects the first, and, when none exist, shows
 * an info alert and closes itself. Each item's command keeps exactly one item selected. BuyCommand
 * sends a request for the selected package using the active billing account's MobileCrmId, shows a
 * success alert with the package name and closes the screen. Loading and buying run through
 * HandleFuncAndErrors, with callbacks that hide progress.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Api.Online.Model.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class OneTimePackagesQuickViewModel : BaseViewModel<string>
    {
        private readonly IOneTimePackagesService _oneTimePackagesService;
        private readonly IUserService _userService;
        
        private bool _areAnyItems;
        /// <summary>
        /// Starts as an empty collection while AreAnyItems starts false, so the two agree before
        /// any load.
        /// </summary>
        private MvxObservableCollection<OneTimePackageQuickItemViewModel> _oneTimePackageItems = new MvxObservableCollection<OneTimePackageQuickItemViewModel>();
        private string _msisdn;

        public MvxObservableCollection<OneTimePackageQuickItemViewModel> OneTimePackageItems
        {
            get => _oneTimePackageItems;
            set
            {
                if (SetProperty(ref _oneTimePackageItems, value))
                {
                    // AreAnyItems is only recomputed when the setter receives a different
                    // collection; each load assigns a new instance, so it is refreshed on every
                    // load.
                    AreAnyItems = value.Any();
                }
            }
        }

        public bool AreAnyItems
        {
            get => _areAnyItems;
            set => SetProperty(ref _areAnyItems, value);
        }

        public IMvxAsyncCommand BuyCommand { get; private set; }
        public IMvxAsyncCommand CancelCommand { get; private set; }

        public override string AnalyticsViewName => "OneTimePackagesQuickView";

        public OneTimePackagesQuickViewModel(IOneTimePackagesService oneTimePackagesService, IUserService userService)
        {
            Title = Wording.PAGE_ONE_TIME_PACKAGE_QUICK_TITLE;
            _oneTimePackagesService = oneTimePackagesService;
            _userService = userService;
            InitializeCommands();
        }

        public override void Prepare(string parameter)
        {
            // The string parameter is kept as the msisdn used for the filtered package request.
            _msisdn = parameter;
        }

        public override Task Initialize()
        {
            // Along with the loader, this passes a callback that hides the progress indicator and
            // one that closes this screen; when each runs is decided by HandleFuncAndErrors.
            return HandleFuncAndErrors(LoadOneTimePackages, () =>
                {
                    IsProgressVisible = false;
                }, "", "",
                () => ExecuteOrRememberFunction(async () => await NavigationService.Close(this)));
        }

        private async Task LoadOneTimePackages()
        {
            IsProgressVisible = true;

            // Each service item is copied into a new item view model with the same Msisdn,
            // RechargeTypeId, Name and RechargeValue; the Select runs lazily and is enumerated
            // once by the collection constructor below.
            var oneTimePackagesQuick =
                (await _oneTimePackagesService.GetOneTimePackagesFiltered(_msisdn, RemoteConfigService.OneTimePackagesFilter(), this))
                .Select(item => new OneTimePackageQuickItemViewModel
                    { Msisdn = item.Msisdn, RechargeTypeId = item.RechargeTypeId, Name = item.Name, RechargeValue = item.RechargeValue });
            
            this.OneTimePackageItems = new MvxObservableCollection<OneTimePackageQuickItemViewModel>(
                oneTimePackagesQuick);
            
            // Commands are set after assignment because they close over OneTimePackageItems, which
            // must already hold the new items.
            SetSelectCommand();

            // An empty result goes on to an info alert and then closes this screen, so the user
            // never stays on an empty list.
            if(AreAnyItems)
                return;

            await ExecuteOrRememberFunction(async () =>
            {
                await ShowAlertView();
                await ExecuteOrRememberFunction(async () => await NavigationService.Close(this));
            });
        }
        
        private void SetSelectCommand()
        {
            if (!OneTimePackageItems.Any())
                return;

            // The first item is preselected, so Buy has a selection even if the user taps nothing.
            OneTimePackageItems.First().IsSelected = true;

            foreach (var oneTimePackageItem in OneTimePackageItems)
            {
                // Tapping an item clears every item's flag and then sets its own; for example,
                // with three items and the first selected, tapping the third leaves only the third
                // selected.
                oneTimePackageItem.Command = new MvxCommand(() =>
                {
                    foreach (var item in OneTimePackageItems)
                    {
                        item.IsSelected = false;
                    }

                    oneTimePackageItem.IsSelected = true;
                });
            }
        }

        private void InitializeCommands()
        {
            BuyCommand = new MvxAsyncCommand(BuyOneTimePackage);
            CancelCommand = new MvxAsyncCommand(Close);
        }

        private async Task BuyOneTimePackage()
        {
             await HandleFuncAndErrors(async () =>
                {
                    IsProgressVisible = true;
                    // With no selected item the purchase returns without sending anything; after a
                    // load with items the first is preselected, so this applies only when no item
                    // is selected.
                    var selectedItem = OneTimePackageItems?.FirstOrDefault(item => item.IsSelected);
                    if (selectedItem == null)
                        return;
                    
                    var oneTimePackageParameters = new OneTimePackageParameters
                    {
                        CustomerId = _userService.ActiveUser.ActiveBillingAccount.MobileCrmId,
                        Msisdn = selectedItem.Msisdn,
                        RechargeTypeId = selectedItem.RechargeTypeId,
                        RechargeValue = selectedItem.RechargeValue
                    };
                    // The success alert and the close happen only after this request completes; if
                    // it throws, the remaining steps are skipped.
                    await _oneTimePackagesService.SendRequestForOneTimePackages(oneTimePackageParameters, this);
                    
                    var arg = new AlertArgs(
                        string.Format(Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TEXT, selectedItem.Name),
                        AlertIcon.Success, Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TITLE,
                        Wording.OK, "", true, true, null, false, null, null, "", "", "", "");
                    // The alert is awaited, so this screen closes only after the alert returns its
                    // result.
                    await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(arg);
                    
                    await ExecuteOrRememberFunction(async () => await Close());
                }, () =>
                {
                    IsProgressVisible = false;
                });
        }

        private async Task ShowAlertView()
        {
            var arg = new AlertArgs(Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TEXT,
                AlertIcon.Info, Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TITLE,
                Wording.CANCEL, "", true, true, null, false, null, null, "", "", "", "");
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(arg);
        }
    }
}
