/*
 * A recharge-amount screen: recharge methods come as tabs, each with its own amount options, and
 * the chosen amount and tab become a single recharge product for the payment summary. Assigning
 * Tabs wires a select command onto every option. Assigning SelectedTab refills AvailableOptions
 * and picks one option, which then re-checks limits. Initialize loads the tabs, picks the starting
 * tab, fetches payment methods and recharge limits, and then syncs SelectedIndex. HasReachedLimit
 * is recomputed each time an option is selected, but only once payment-method info has loaded.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Core.ViewModel.Payments.Summary;
using RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using RalbeFen.Api.Online.Model.Payments;
using System;
using RalbeFen.Api.Online.Cache;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PaymentMethodsInfo = RalbeFen.Core.Model.Payment.PaymentMethod.PaymentMethodsInfo;

namespace RalbeFen.Core.ViewModel.Recharges;

public class RechargeAmountOptionsViewModel : BaseViewModel<RechargeAmountOptionsArgs>
{
    public override string AnalyticsViewName { get; set; } = "RechargeAmountOptionsView";

    private readonly IRechargeAmountOptionsService _rechargeAmountOptionsService;
    private readonly IRechargeLimitsService _rechargeLimitsService;
    private readonly IPaymentService _paymentService;

    private int _selectedIndex;
    private bool _hasReachedLimit;
    private string _msisdn;

    private MvxObservableCollection<RechargeMethodTab> _tabs;
    private RechargeAmountOptionItem _selectedOption;
    private PaymentMethodsInfo _methodsInfo;
    private RechargeMethodTab _selectedTab;
    private Api.Online.Model.Payments.RechargeLimits _limits;
    private int? _valueToSelect;
    private RechargeType _rechargeTypeToSelect;

    public MvxObservableCollection<RechargeMethodTab> Tabs
    {
        get => _tabs;
        private set => SetProperty(ref _tabs, value, InitializeTabOptionsCommands);
    }

    public RechargeMethodTab SelectedTab
    {
        get => _selectedTab;
        private set => SetProperty(ref _selectedTab, value, SetInitialValuesForSelectedTab);
    }

    public MvxObservableCollection<RechargeAmountOptionItem> AvailableOptions { get; } = new();

    public RechargeAmountOptionItem SelectedOption
    {
        get => _selectedOption;
        private set => SetProperty(ref _selectedOption, value);
    }

    public int SelectedIndex
    {
        get => _selectedIndex;
        set => SelectTab(value);
    }

    public bool HasReachedLimit
    {
        get => _hasReachedLimit;
        set => SetProperty(ref _hasReachedLimit, value);
    }

    public string ReachLimitText => Wording.PAGE_RECHARGE_NUMBER_ONE_CLICK_LOCK;

    public IMvxAsyncCommand ConfirmCommand { get; private set; }
    public IMvxAsyncCommand SettingsCommand { get; private set; }

    public RechargeAmountOptionsViewModel(IRechargeAmountOptionsService rechargeAmountOptionsService,
                                          IPaymentService paymentService,
                                          IRechargeLimitsService rechargeLimitsService)
    {
        _rechargeAmountOptionsService = rechargeAmountOptionsService;
        _paymentService = paymentService;
        _rechargeLimitsService = rechargeLimitsService;

        Title = Wording.PAGE_RECHARGES_AMOUNT_OPTIONS_TITLE;
    }

    /// <summary>
    /// A null argument leaves the number and the preset value null and the preset type Unknown, so
    /// tab and option choice falls back to history and defaults. Commands are created here, so
    /// Prepare must run before they are bound.
    /// </summary>
    public override void Prepare(RechargeAmountOptionsArgs rechargeAmountOptionsArgs)
    {
        _msisdn = rechargeAmountOptionsArgs?.Number;
        _valueToSelect = rechargeAmountOptionsArgs?.ValueToSelect;
        _rechargeTypeToSelect = rechargeAmountOptionsArgs?.RechargeTypeToSelect ?? RechargeType.Unknown;
        InitializeCommands();
    }

    public override Task Initialize()
    {
        // The tab is assigned before limits are fetched, so its first option selection runs
        // CheckLimits while _methodsInfo may still be null. That call returns early, and the
        // CheckLimits inside TryGetAndCheckLimits then sets the real flag. The second lambda
        // clears the progress flag that TryGetAndCheckLimits sets.
        return HandleFuncAndErrors(async () =>
        {
            var tabs = _rechargeAmountOptionsService.GetRechargeMethodTabs(this);
            Tabs = new MvxObservableCollection<RechargeMethodTab>(tabs);

            var tabToSelect = GetTabToSelect();
            SelectedTab = tabToSelect;
            await TryGetAndCheckLimits();

            if (tabToSelect is not null)
                SelectedIndex = Tabs.IndexOf(tabToSelect);
        }, () => IsProgressVisible = false);
    }

    /// <summary>
    /// Precedence is the type requested at navigation (unless Unknown), then
    /// AppHistory.LastRechargeType, then the first tab. With no tabs this returns null. For
    /// example, with Unknown requested and a last type that matches the second tab, the second tab
    /// wins.
    /// </summary>
    private RechargeMethodTab GetTabToSelect()
    {
        var parameterTab = _rechargeTypeToSelect != RechargeType.Unknown
            ? Tabs.FirstOrDefault(tab => tab.RechargeType == _rechargeTypeToSelect)
            : null;

        return parameterTab ??
               Tabs.FirstOrDefault(tab => tab.RechargeType == AppHistory.LastRechargeType) ??
               Tabs.FirstOrDefault();
    }

    private void InitializeCommands()
    {
        SettingsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentSettingsViewModel>());
        // PaymentSummaryDetails gets the current limit flag together with a lazily built product
        // sequence, so SelectedOption and SelectedTab are read when the summary enumerates it.
        ConfirmCommand = new AnalyticsAsyncCommand(async () => await NavigationService.Navigate<PaymentSummaryViewModel, PaymentSummaryDetails>(new PaymentSummaryDetails(AvailableProducts(), HasReachedLimit)), "next", AnalyticsViewName);
    }

    private void SelectTab(int index)
    {
        // Out-of-range indexes, including -1 from IndexOf on a missing tab, are ignored, and the
        // index is left unchanged.
        if (index < 0 || index >= Tabs.Count)
        {
            return;
        }

        SelectedTab = Tabs[index];
        SetProperty(ref _selectedIndex, index);
    }

    private void InitializeTabOptionsCommands()
    {
        if (Tabs == null)
        {
            return;
        }

        // Every tab's options get a command, not only the visible tab's. Each lambda captures its
        // own loop variable, so each command selects its own item.
        foreach (var option in Tabs.SelectMany(tab => tab.Options).ToList())
        {
            option.SelectCommand = new MvxCommand(() => SelectOption(option));
        }
    }

    private void SetInitialValuesForSelectedTab()
    {
        AvailableOptions.ReplaceWith(SelectedTab?.Options ?? new RechargeAmountOptionItem[0]);

        if (SelectedTab is null || !AvailableOptions.Any())
        {
            return;
        }

        // Precedence is the option already flagged IsSelected (flags stay on items, so returning
        // to a tab keeps its choice), then the navigation value, then the last used value, then
        // the configured default, then the first option. First() cannot throw here because an
        // empty list returned above.
        SelectOption(GetSelectedOptionOrNull() ?? GetParameterOptionOrNull() ?? GetSavedLastUsedRechargeOptionOrNull() ?? GetDefaultOption());

        RechargeAmountOptionItem GetSelectedOptionOrNull()
        {
            return AvailableOptions.FirstOrDefault(option => option.IsSelected);
        }

        RechargeAmountOptionItem GetParameterOptionOrNull()
        {
            // The preset value applies only on the tab of the requested type. With requested type
            // X and value 20, tab X holding 10, 20 and 50 selects 20, and other tabs skip this
            // step.
            if (SelectedTab?.RechargeType != _rechargeTypeToSelect || !_valueToSelect.HasValue)
            {
                return null;
            }

            return AvailableOptions.FirstOrDefault(option => option.Value == _valueToSelect.Value);
        }

        RechargeAmountOptionItem GetSavedLastUsedRechargeOptionOrNull()
        {
            if (SelectedTab?.RechargeType != AppHistory.LastRechargeType)
            {
                return null;
            }
            
            return AvailableOptions.FirstOrDefault(option => (decimal)option.Value == AppHistory.LastRechargeValue);
        }

        RechargeAmountOptionItem GetDefaultOption()
        {
            return AvailableOptions.FirstOrDefault(option => option.IsConfiguredAsDefault) ?? AvailableOptions.First();
        }
    }

    private void SelectOption(RechargeAmountOptionItem item)
    {
        // Only the current tab's options are cleared, so options on other tabs keep their flags.
        foreach (var availableOption in AvailableOptions)
        {
            availableOption.IsSelected = false;
        }

        item.IsSelected = true;
        SelectedOption = item;
        CheckLimits();
    }

    private async Task TryGetAndCheckLimits(DataStrategy dataStrategy = DataStrategy.NoCache)
    {
        IsProgressVisible = true;

        // Payment methods are always fetched uncached, and only the limits follow dataStrategy.
        _methodsInfo = await _paymentService.GetPaymentMethodsInfo(this, DataStrategy.NoCache);
        _limits = await _paymentService.GetRechargeLimits(dataStrategy, this);

        CheckLimits();
    }

    private void CheckLimits()
    {
        // Limits matter only when at least one method is BLIK or bank card one-click. Otherwise,
        // or before info loads, HasReachedLimit keeps its previous value.
        if (_methodsInfo == null || _methodsInfo.PaymentMethods.All(method => method.Type is not (PaymentMethodType.BlikOneClick or PaymentMethodType.BankCardOneClick)))
        {
            return;
        }

        if (_limits != null)
        {
            HasReachedLimit = _rechargeLimitsService.CheckIfLimitExceeded(_limits, (decimal)SelectedOption.Value);
        }
    }

    private IEnumerable<IPaymentProduct> AvailableProducts()
    {
        yield return new RalbeFen.Core.Model.Recharges.Recharge((decimal)SelectedOption.Value, _msisdn, SelectedTab.RechargeType);
    }
}
