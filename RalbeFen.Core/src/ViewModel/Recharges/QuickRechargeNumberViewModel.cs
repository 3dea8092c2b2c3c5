/*
 * Sets up the recharge-number screen used in the quick recharge path. The screen hides the
 * change-number option, reports its own analytics view name, builds a command that opens payment
 * settings, and replaces the base action sheet with one offering only the add-number choice.
 * Initialization first checks two maintenance flags, and the base setup runs only when neither
 * flag is set.
 */
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.MaintenanceMode;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;

namespace RalbeFen.Core.ViewModel.Recharges;

public class QuickRechargeNumberViewModel : RechargeNumberViewModel
{
    private readonly IMaintenanceModeLightService _maintenanceModeLightService;

    /// <summary>
    /// Overrides the base value with a fixed false for this screen.
    /// </summary>
    public override bool IsChangeNumberVisible => false;

    public IMvxAsyncCommand SettingsCommand { get; private set; }

    public override string AnalyticsViewName { get; set; } = "QuickRechargeNumberView";

    public QuickRechargeNumberViewModel(IRechargeService rechargeService,
        IMvxMessenger messenger,
        IRechargeValidationService rechargeValidationService,
        IDialogService dialogService,
        IMaintenanceModeLightService maintenanceModeLightService)
        : base(rechargeService, messenger, rechargeValidationService, dialogService)
    {
        _maintenanceModeLightService = maintenanceModeLightService;
        Title = Wording.PAGE_RECHARGES_TITLE;

        // The command is built in the constructor, so SettingsCommand is already set before any
        // binding reads it.
        InitializeCommands();
    }

    public override async Task Initialize()
    {
        // If either flag is set, base.Initialize is skipped entirely and the blocked-service alert
        // is shown instead, with a callback that hands Close to ExecuteOrRememberFunction.
        if (_maintenanceModeLightService.IsAnyMaintenanceModeLightFlagSet("PAY_ONLINE_FLAG", "PAY_TOP_UP_FLAG"))
        {
            await _maintenanceModeLightService.ShowAlertForMaintenanceModeLightBlockedService(this, () => ExecuteOrRememberFunction(Close));
        }
        else
        {
            await base.Initialize();
        }
    }

    protected override Task<string> GetActionSheetResult()
    {
        // The first and third arguments are null and the add-number text is the only option, so
        // that text is the single choice offered besides cancel.
        return DialogService.ActionSheetAsync(null,
            Wording.CANCEL,
            null,
            Wording.PAGE_RECHARGES_ADD_NUMBER_TEXT);
    }

    private void InitializeCommands()
    {
        SettingsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentSettingsViewModel>());
    }
}
