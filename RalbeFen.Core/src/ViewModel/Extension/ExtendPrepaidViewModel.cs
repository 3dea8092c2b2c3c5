/*
 * Lets a prepaid user pick an extension option, or a recovery option when the status is
 * Hibernated, and submit it. Prepare stores the status, sets the title and the hibernation date
 * text, and builds ExtendCommand. MvvmCross calls Prepare before Initialize, so the command exists
 * before any item selection raises CanExecuteChanged on it. Initialize loads the options for the
 * active billing account's msisdn and gives each item a command that makes it the only selected
 * item. ExtendCommand runs only while an item is selected. It calls the extend or recovery
 * service, publishes a dashboard refresh on Ok, tracks the result and shows an alert. It then
 * closes the screen unless the result asks for recovery buttons.
 */
#nullable enable
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Extension;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Extension.Items;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Extension;

using Core.Model.NavigationArgs;

public class ExtendPrepaidViewModel : BaseViewModel<PrepaidStatus?>
{
    private readonly IPrepaidExtensionService _prepaidExtensionService;
    private readonly IUserService _userService;
    private readonly IMvxMessenger _messenger;

    private string? _msisdn;
    private string? _additionalDescription;
    private MvxObservableCollection<ExtensionChoiceItem>? _items;
    /// <summary>
    /// Prepare overwrites this value. Any status other than Hibernated, null included, takes the
    /// extension path instead of recovery.
    /// </summary>
    private PrepaidStatus? _currentStatus = PrepaidStatus.Active;

    public string? AdditionalDescription
    {
        get => _additionalDescription;
        private set => SetProperty(ref _additionalDescription, value);
    }

    public MvxObservableCollection<ExtensionChoiceItem>? Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public IMvxAsyncCommand ExtendCommand { get; private set; }

    public override string AnalyticsViewName { get; set; } = "ExtendPrepaidView";

    public ExtendPrepaidViewModel(IUserService userService, IPrepaidExtensionService prepaidExtensionService, IMvxMessenger messenger)
    {
        _userService = userService;
        _prepaidExtensionService = prepaidExtensionService;
        _messenger = messenger;
    }

    public override void Prepare(PrepaidStatus? parameter)
    {
        var dateNow = string.Format(Wording.DATE_FORMAT, TimeProvider.Current.Today.Date);

        _currentStatus = parameter;
        Title = parameter is PrepaidStatus.Hibernated ? Wording.PAGE_PREPAID_EXTENSION_RECOVER_TITLE : Wording.PAGE_PREPAID_EXTENSION_TITLE;
        // The description is non-empty only for Hibernated, and the select command updates the
        // date only while it is non-empty, so only the recovery flow shows a shifting date.
        AdditionalDescription = parameter is PrepaidStatus.Hibernated ? string.Format(Wording.PAGE_PREPAID_EXTENSION_ADDITIONAL_DESCRIPTION, dateNow) : string.Empty;
        InitializeCommands();
    }

    public override async Task Initialize()
    {
        // afterExecuteFunc hides the spinner that LoadAvailableExtendItems turns on, including
        // when the loader returns early.
        await HandleFuncAndErrors(LoadAvailableExtendItems, afterExecuteFunc: () => IsProgressVisible = false);
    }

    private async Task LoadAvailableExtendItems()
    {
        IsProgressVisible = true;
        // Any missing link in the user or account chain gives null, and the method then returns
        // with Items left unset, so ExtendCommand stays disabled.
        _msisdn = _userService?.ActiveUser?.ActiveBillingAccount?.Msisdn;

        if (string.IsNullOrEmpty(_msisdn))
        {
            return;
        }

        var response = _currentStatus is PrepaidStatus.Hibernated
            ? await _prepaidExtensionService.GetRecoveryDataOptionsForPrepaid(_msisdn, this)
            : await _prepaidExtensionService.GetExtensionOptionsForPrepaid(_msisdn, this);

        Items = new MvxObservableCollection<ExtensionChoiceItem>(response);

        // Each item gets its own command that captures that item.
        Items.ToList().ForEach(item =>
        {
            item.SelectCommand = new MvxCommand(() =>
            {
                // Clearing every flag before setting the tapped one keeps at most one item
                // selected.
                Items.ToList().ForEach(extensionItem =>
                {
                    extensionItem.IsSelected = false;
                });

                item.IsSelected = true;

                // For example, DaysOption "30" parses to 30, and the text then shows today plus 30
                // days. A DaysOption that does not parse leaves the previous date in place.
                if (!string.IsNullOrEmpty(AdditionalDescription) && double.TryParse(item.DaysOption, out var amountOfDays))
                {
                    var date = string.Format(Wording.DATE_FORMAT, TimeProvider.Current.Today.AddDays(amountOfDays).Date);
                    AdditionalDescription = string.Format(Wording.PAGE_PREPAID_EXTENSION_ADDITIONAL_DESCRIPTION, date);
                }

                // Re-runs CanExecuteExtendCommand, which turns true once an item is selected.
                ExtendCommand.RaiseCanExecuteChanged();
            });
        });
    }

    private void InitializeCommands()
    {
        ExtendCommand = new MvxAsyncCommand(
            async () => await HandleFuncAndErrors(Extend, afterExecuteFunc: () => IsProgressVisible = false),
            CanExecuteExtendCommand);
    }

    private async Task Extend()
    {
        IsProgressVisible = true;
        var selectedItem = Items?.FirstOrDefault(item => item.IsSelected);

        // Returns without an alert or analytics. The spinner is still hidden by afterExecuteFunc.
        if (selectedItem is null || string.IsNullOrEmpty(_msisdn))
        {
            return;
        }

        var changeResult = _currentStatus switch
        {
            PrepaidStatus.Hibernated => await _prepaidExtensionService.RecoveryGeneralCash(selectedItem, _msisdn, this),
            _ => await _prepaidExtensionService.ExtendGeneralCash(selectedItem, _msisdn, this)
        };

        if (changeResult.Status is ResponseStatus.Ok)
        {
            // Asks the prepaid dashboard to reload only after a successful change.
            _messenger.Publish(new RefreshMessage(this, typeof(BasePrepaidDashboardViewModel)));
        }


        // The tracked result is "success" only for ResponseStatus.Ok. Every other status counts as
        // "fail".
        AnalyticsService.TrackButtonClick(
            "extendPrepaidGeneralCash",
            AnalyticsViewName,
            new Dictionary<string, string> { ["generalCashExtensionOption"] = selectedItem.Title!, ["generalCashExtensionResult"] = changeResult.Status == ResponseStatus.Ok ? "success" : "fail" });

        var navigationArgs = CreateAlertArgs(changeResult);

        await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(navigationArgs);

        // With recovery buttons the screen stays open, and the alert's second button is what
        // closes it and opens recharge.
        if (!changeResult.ShowRecoveryButtons)
        {
            await ExecuteOrRememberFunction(() => NavigationService.Close(this));
        }
    }

    /// <summary>
    /// Builds a single-OK alert for ordinary results, or a two-button alert whose second button
    /// leads to top-up when ShowRecoveryButtons is set.
    /// </summary>
    private AlertArgs CreateAlertArgs(PrepaidExtendGcResult changeResult)
    {
        var alertIconType = changeResult.Status.ToAlertIconType();

        if (!changeResult.ShowRecoveryButtons)
        {
            return new AlertArgs(
                alertMessage: changeResult.Description,
                icon: alertIconType,
                alertTitle: changeResult.Title,
                firstButtonText: Wording.OK,
                secondButtonText: "",
                isSecondButtonVisible: true,
                firstButtonAction: null,
                secondButtonAction: null,
                linkAction: null,
                boldedText: changeResult.DescriptionBoldPart);
        }

        return new AlertArgs(changeResult.Description,
            alertIconType,
            changeResult.Title,
            Wording.PAGE_PREPAID_EXTENSION_SHORT_BUTTON_TITLE,
            Wording.PAGE_PREPAID_EXTENSION_TOPUP_BUTTON_TITLE,
            isSecondButtonVisible: true,
            secondButtonAction: AlertSecondButtonAction());
    }

    private Func<Task> AlertSecondButtonAction()
    {
        // Closes this screen first and then opens RechargeViewModel, so recharge is not stacked on
        // top of the extension page.
        return () => ExecuteOrRememberFunction(async () =>
        {
            await NavigationService.Close(this);
            await NavigationService.Navigate<RechargeViewModel>();
        });
    }

    private bool CanExecuteExtendCommand()
    {
        // A null Items list counts as no selection.
        return Items?.Any(item => item.IsSelected) ?? false;
    }
}
