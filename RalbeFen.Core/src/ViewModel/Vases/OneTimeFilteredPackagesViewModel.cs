/*
 * Lets the user pick one filtered one-time package for a number and buy it. Prepare stores the
 * number. Initialize loads packages filtered by the remote-config filter, preselects the first one
 * and gives each item a command that makes it the only selected one. An empty result shows an info
 * alert and closes the view. BuyCommand sends the request for the selected package, shows a
 * success alert and closes.
 */
using RalbeFen.Core.ViewModel._base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Core.ViewModel.Vases;

public class OneTimeFilteredPackagesViewModel : BaseViewModel<string>
{
    private readonly IOneTimePackagesService _oneTimePackagesService;
    private readonly IUserService _userService;

    private MvxObservableCollection<OneTimePackageFilteredItemViewModel> _oneTimePackageItems = new();
    public MvxObservableCollection<OneTimePackageFilteredItemViewModel> OneTimePackageItems
    {
        get => _oneTimePackageItems;
        set
        {
            // AreAnyItems is recomputed only when a different collection instance is assigned.
            if (SetProperty(ref _oneTimePackageItems, value))
            {
                AreAnyItems = value.Any();
            }
        }
    }

    private bool _areAnyItems;
    public bool AreAnyItems
    {
        get => _areAnyItems;
        set => SetProperty(ref _areAnyItems, value);
    }

    public IMvxAsyncCommand BuyCommand { get; private set; }
    public IMvxAsyncCommand CancelCommand { get; private set; }

    private string _msisdn;

    public override string AnalyticsViewName { get; set; } = "OneTimeFilteredPackagesView";
    public OneTimeFilteredPackagesViewModel(
        IOneTimePackagesService oneTimePackagesService,
        IUserService userService)
    {
        Title = Wording.PAGE_ONE_TIME_PACKAGE_FILTERED_TITLE;

        _oneTimePackagesService = oneTimePackagesService;
        _userService = userService;
        InitializeCommands();
    }

    public override void Prepare(string parameter) => _msisdn = parameter;

    /// <summary>
    /// The secondButtonAction closes this view model.
    /// </summary>
    public override Task Initialize() =>
        HandleFuncAndErrors(
            LoadOneTimePackages,
            () => IsProgressVisible = false,
            secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));

    private async Task LoadOneTimePackages()
    {
        IsProgressVisible = true;
        IList<OneTimePackageFilteredItemViewModel> response =
            await _oneTimePackagesService.GetOneTimePackagesFiltered(_msisdn, RemoteConfigService.OneTimePackagesFilter(), this);

        // A new collection is always a different instance, so AreAnyItems reflects this response
        // before the check below.
        OneTimePackageItems = new MvxObservableCollection<OneTimePackageFilteredItemViewModel>(response);

        SetSelectCommand();

        if (AreAnyItems)
        {
            return;
        }

        await ExecuteOrRememberFunction(async () =>
        {
            await ShowAlertView();
            await ExecuteOrRememberFunction(() => NavigationService.Close(this));
        });
    }

    /// <summary>
    /// Selection behaves like a radio group: the first item starts selected, and each item's
    /// command clears every item and then selects itself. With three items, tapping the third
    /// leaves only the third with IsSelected true.
    /// </summary>
    private void SetSelectCommand()
    {
        if (!OneTimePackageItems.Any())
        {
            return;
        }
        
        OneTimePackageItems.First().IsSelected = true;
        foreach (OneTimePackageFilteredItemViewModel oneTimePackageItem in OneTimePackageItems)
        {
            oneTimePackageItem.Command = new MvxCommand(() =>
            {
                // The loop reads OneTimePackageItems when the command runs, so it clears whichever
                // collection is current at that moment.
                foreach (OneTimePackageFilteredItemViewModel item in OneTimePackageItems)
                {
                    item.IsSelected = false;
                }

                oneTimePackageItem.IsSelected = true;
            });
        }
    }

    private void InitializeCommands()
    {
        // Both commands are created once in the constructor, before any packages are loaded.
        BuyCommand = new MvxAsyncCommand(BuyOneTimePackage);
        CancelCommand = new MvxAsyncCommand(Close);
    }

    private async Task BuyOneTimePackage()
    {
        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            // The first selected item is the one bought. With none selected, the request is
            // skipped and the second delegate hides the progress indicator.
            var selectedItem = OneTimePackageItems?
                .FirstOrDefault(item => item.IsSelected);

            if (selectedItem == null)
            {
                return;
            }

            // CustomerId comes from the active user's billing account, while the number is the
            // selected item's Msisdn rather than the one passed to Prepare.
            var parameters = new OneTimePackageParameters
            {
                CustomerId = _userService.ActiveUser.ActiveBillingAccount.MobileCrmId,
                Msisdn = selectedItem.Msisdn,
                RechargeTypeId = selectedItem.RechargeTypeId,
                RechargeValue = selectedItem.RechargeValue
            };

            await _oneTimePackagesService.SendRequestForOneTimePackages(parameters, this);

            // The item's name is inserted into the alert text format.
            var args = new AlertArgs(
                string.Format(Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TEXT, selectedItem.Name),
                AlertIcon.Success,
                Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_TITLE,
                Wording.OK,
                isCloseButtonVisible: true);

            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
            // The view closes only after the success alert has returned.
            await ExecuteOrRememberFunction(async () => await Close());
        }, () =>
        {
            IsProgressVisible = false;
        });
    }

    /// <summary>
    /// Shown when filtering left no packages; its single button is labelled Cancel.
    /// </summary>
    private async Task ShowAlertView()
    {
        var args = new AlertArgs(
            Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TEXT,
            AlertIcon.Info,
            Wording.PAGE_VAS_ONE_TIME_PACKAGE_QUICK_ALERT_NO_ITEMS_TITLE,
            Wording.CANCEL,
            isCloseButtonVisible: true);

        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
    }
}
