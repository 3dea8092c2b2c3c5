/*
 * Converts a number of days entered by the user into funds. The DaysToConvert setter validates the
 * input: a value that is numeric, at most three characters and above zero is stored, and anything
 * else stores an empty string and resets FundsAfterConvert to "0". FundsAfterConvert formats the
 * day count as an integer with the currency format, so the preview amount equals the number of
 * days. ExchangeCommand is enabled only while the days are valid and no more than the days left
 * before expiry. It opens a confirmation alert whose Yes button calls FerbConversion and then
 * shows a success or error alert. The OK button of the success alert refreshes the prepaid
 * dashboard and closes this screen.
 */
#nullable enable
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Prepaid;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Ferb;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Utils;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Ferb;

public class FerbExchangeViewModel : BaseViewModel<FerbArgs>
{
    /// <summary>
    /// Limits input to three characters, so accepted values run from 1 to 999.
    /// </summary>
    private const int STRING_MAX_LENGTH = 3;
    private const string DEFAULT_FUNDS_AFTER_CONVERT = "0";

    private readonly IFerbService _ferbService;
    private readonly IMvxMessenger _messenger;
    private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();

    private DateTime? _expiryDate;
    private string? _availableFunds;
    /// <summary>
    /// The shown starting value comes from a fixed "0.00" format rather than from the currency
    /// format used by the setter.
    /// </summary>
    private string? _fundsAfterConvert = $"{decimal.Zero:0.00}";
    private string? _daysToConvert;

    private string? _msisdn;

    public override string AnalyticsViewName { get; set; } = "FerbExchangeView";

    /// <summary>
    /// Uses whole days between now and the expiry date, and 0 when there is no expiry date.
    /// CanExecuteExchangeCommand parses the first space-separated word of this string back into a
    /// number.
    /// </summary>
    public string? DaysToEnd => StringHelpers.GetDaysString(((_expiryDate - TimeProvider.Current.Now)?.Days) ?? 0);

    public string? DaysToConvert
    {
        get => _daysToConvert;
        // The value is stored through SetFundsAfterConvert, where CallerMemberName passes
        // "DaysToConvert" as the property name for change notification.
        set
        {
            SetFundsAfterConvert(value);
            ExchangeCommand.RaiseCanExecuteChanged();
        }
    }

    public string? AvailableFunds
    {
        // Only the raw amount is stored, and the currency unit is appended on every read.
        get => $"{_availableFunds} {Wording.CURRENCY_UNIT}";
        private set => SetProperty(ref _availableFunds, value);
    }

    public string? FundsAfterConvert
    {
        get => _fundsAfterConvert;
        // Callers pass either validated days or "0", so Convert.ToInt32 receives a digit string.
        // For example, "15" is stored as the currency format applied to 15.
        private set => SetProperty(ref _fundsAfterConvert, string.Format(Wording.CURRENCY_FORMAT_STRING, Convert.ToInt32(value)));
    }

    public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;

    public IMvxAsyncCommand ExchangeCommand { get; private set; }

    public FerbExchangeViewModel(IFerbService ferbService, IMvxMessenger messenger)
    {
        Title = Wording.PAGE_FERB_EXCHANGE_TITLE;
        _ferbService = ferbService;
        _messenger = messenger;

        // The command is created in the constructor because the DaysToConvert setter calls
        // RaiseCanExecuteChanged on it.
        InitializeCommands();
    }

    public override void Prepare(FerbArgs parameter)
    {
        _expiryDate = parameter.ExpiryDate;
        _msisdn = parameter.Msisdn;
        AvailableFunds = parameter.Amount;
    }

    public override void ViewAppeared()
    {
        base.ViewAppeared();

        ExchangeCommand.RaiseCanExecuteChanged();
    }

    private void InitializeCommands()
    {
        // This command only asks for confirmation. The conversion itself runs from the alert's Yes
        // button through ExecuteExchange.
        ExchangeCommand = new MvxAsyncCommand(async () =>
        {
            var navigationArgs = new AlertArgs(
                alertMessage: string.Format(Wording.PAGE_FERB_EXCHANGE_ALERT_TEXT, DaysToConvert, Wording.DAYS, FundsAfterConvert, Wording.CURRENCY_UNIT),
                icon: AlertIcon.Info,
                alertTitle: Wording.PAGE_FERB_EXCHANGE_ALERT_TITLE,
                firstButtonText: Wording.YES,
                secondButtonText: Wording.NO,
                isSecondButtonVisible: true,
                firstButtonAction: ExecuteExchange,
                secondButtonAction: null,
                linkAction: null);
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(navigationArgs);
        }, CanExecuteExchangeCommand);
    }

    private async Task ExecuteExchange()
    {
        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            // DaysToConvert is null-forgiven because the command is enabled only when it is
            // non-blank.
            var response = await _ferbService.FerbConversion(_msisdn!, DaysToConvert!, this);

            // Only the success alert wires OK to RefreshData. The error alert just shows the
            // service message.
            var navigationArgs = response!.Result == ResponseStatus.Ok
                ? new AlertArgs(response!.Message, AlertIcon.Success, Wording.PAGE_FERB_EXCHANGE_ALERT_SUCCESS_TITLE, Wording.OK, isSecondButtonVisible: true, firstButtonAction: RefreshData, secondButtonAction: null)
                : new AlertArgs(response!.Message, AlertIcon.Error, Wording.ERROR_TITLE, Wording.OK);

            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(navigationArgs);
        }, () => IsProgressVisible = false);
    }

    private bool CanExecuteExchangeCommand()
    {
        var validInput = false;
        // For example, "5" against a DaysToEnd starting with "12" is valid, while "20" is not. If
        // DaysToEnd's first word does not parse, the input stays invalid.
        if (int.TryParse(DaysToConvert, out var convertedDays) && int.TryParse(DaysToEnd?.Split().First(), out var convertedDaysToEnd))
        {
            validInput = convertedDays <= convertedDaysToEnd;
        }

        return !string.IsNullOrWhiteSpace(DaysToConvert)
               && Validate(DaysToConvert)
               && validInput;
    }

    private void SetFundsAfterConvert(string? value, [CallerMemberName] string? propertyName = null)
    {
        // Invalid input clears the stored days and resets the preview to "0", which the
        // FundsAfterConvert setter formats as 0.
        if (value == null || !Validate(value))
        {
            SetProperty(ref _daysToConvert, string.Empty, propertyName);
            FundsAfterConvert = DEFAULT_FUNDS_AFTER_CONVERT;
            return;
        }

        // SetProperty returns true only when the value changes, so the preview is recomputed only
        // for a new day count.
        if (SetProperty(ref _daysToConvert, value, propertyName))
        {
            FundsAfterConvert = _daysToConvert;
        }
    }

    private static bool Validate(string value)
    {
        // The length check runs before Convert.ToInt32, so at most three characters reach the
        // conversion. "0" and "000" fail the greater-than-zero test.
        return value.IsNumeric()
               && value.Length <= STRING_MAX_LENGTH
               && Convert.ToInt32(value) > 0;
    }

    private async Task RefreshData()
    {
        // Publishes the dashboard refresh before closing, so the refresh is sent even if closing
        // is deferred.
        _messenger.Publish(new RefreshMessage(this, typeof(BasePrepaidDashboardViewModel)));

        await ExecuteOrRememberFunction(async () => await NavigationService.Close(this));
    }
}
