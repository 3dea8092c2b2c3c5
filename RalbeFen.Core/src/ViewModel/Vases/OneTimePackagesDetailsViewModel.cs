/*
 * Shows the details of one one-time package and lets the user buy it. Prepare stores the package,
 * asks the service for its detail items and then wires a command into each button item, so Items
 * must be filled before that wiring. Users logged in automatically get a quick-login command
 * instead of the purchase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Vases;

public class OneTimePackagesDetailsViewModel : BaseViewModel<OneTimePackageItem>
{
    private readonly IOneTimePackagesService _oneTimePackagesService;
    private readonly IUserService _userService;
    private readonly IQuickLoginFactory _quickLoginFactory;

    private OneTimePackageItem _oneTimePackageItem;

    private MvxObservableCollection<IVasDetailsItem> _items;
    public MvxObservableCollection<IVasDetailsItem> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }
    
    public IMvxAsyncCommand BuyPackageCommand { get; set; }

    public override string AnalyticsViewName { get; set; } = "OneTimePackagesDetailView";

    public OneTimePackagesDetailsViewModel(
        IOneTimePackagesService oneTimePackagesService,
        IUserService userService,
        IQuickLoginFactory quickLoginFactory)
    {
        Title = Wording.PAGE_VAS_DETAILS_TITLE;

        _oneTimePackagesService = oneTimePackagesService;
        _userService = userService;
        _quickLoginFactory = quickLoginFactory;
    }

    public override void Prepare(OneTimePackageItem oneTimePackageItem)
    {
        _oneTimePackageItem = oneTimePackageItem;
        // The detail rows come straight from the package, synchronously, so no progress indicator
        // is involved.
        IEnumerable<IVasDetailsItem> vasDetailsItems = _oneTimePackagesService.GetOneTimeDetailsItems(_oneTimePackageItem);
        Items = new MvxObservableCollection<IVasDetailsItem>(vasDetailsItems);

        // This runs after Items is assigned, because it iterates that collection.
        InitializeButtonCommands<VasDetailsButtonItem>();
    }

    /// <summary>
    /// Buys the package given to Prepare. Unlike the filtered list, it stays on this view after the
    /// success alert, whose message is empty.
    /// </summary>
    private async Task BuyOneTimePackage()
    {
        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            // CustomerId comes from the active billing account; the number and recharge values
            // come from the stored package.
            var parameters = new OneTimePackageParameters
            {
                CustomerId = _userService.ActiveUser.ActiveBillingAccount.MobileCrmId,
                Msisdn = _oneTimePackageItem.Msisdn,
                RechargeTypeId = _oneTimePackageItem.RechargeTypeId,
                RechargeValue = _oneTimePackageItem.RechargeValue
            };

            await _oneTimePackagesService.SendRequestForOneTimePackages(parameters, this);

            var args = new AlertArgs(string.Empty,
                AlertIcon.Success,
                Wording.PAGE_VAS_ONE_TIME_PACKAGE_SUCCESS_TITLE,
                Wording.OK,
                isCloseButtonVisible: true);

            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
        }, () =>
        {
            IsProgressVisible = false;
        });
    }

    /// <summary>
    /// Only items of type T get a command. For LoginType.AUTO the factory's quick-login command is
    /// used, tagged with this view's analytics name; every other login type buys directly.
    /// </summary>
    private void InitializeButtonCommands<T>() where T : class, IVasDetailsOperationItem
    {
        foreach (T item in Items.OfType<T>())
        {
            item.Command = _userService.ActiveUser.LoginType switch
            {
                LoginType.AUTO => _quickLoginFactory.CreateLogInCommand(AnalyticsViewName),
                _ => new MvxAsyncCommand(BuyOneTimePackage)
            };

            // Lets views bound to the new command re-query whether it can execute.
            item.Command.RaiseCanExecuteChanged();
        }
    }
}
