/*
 * An entry screen for a new nine-digit mobile number, typed or taken from the address book. The
 * number is checked remotely as rechargeable, saved, and returned as the screen's result. Number
 * accepts only digits or an empty string, and AddCommand is enabled only for a valid nine-digit
 * mobile. Closing by hand returns a null result.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Services.Recharges;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Recharges.Items;
using Microsoft.Maui.ApplicationModel;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Recharges;

public class RechargeNumberChangeNewViewModel : BaseResultViewModel<RechargeNumber>
{
    public override string AnalyticsViewName { get; set; } = "RechargeNumberChangeNewView";

    private readonly IRechargeService _rechargeService;
    private readonly IPermissionsService _permissionsService;
    private readonly IRechargeValidationService _rechargeValidationService;

    private string _number;
    public string Number
    {
        get => _number;
        set
        {
            // The helper returns true for non-empty, non-numeric text. Such input is rejected, and
            // raising PropertyChanged makes the bound view re-read the old value. For example,
            // "12a" is rejected, while "" and "123" pass.
            if (IsNumericOrEmpty(value))
            {
                RaisePropertyChanged(() => Number);
                return;
            }

            // The command state is refreshed and the error cleared only when the value actually
            // changes.
            if (!SetProperty(ref _number, value))
                return;

            AddCommand?.RaiseCanExecuteChanged();
            ErrorMessage = string.Empty;
        }
    }

    public IMvxAsyncCommand AddCommand { get; private set; }
    public IMvxAsyncCommand SelectContactCommand { get; private set; }

    public RechargeNumberChangeNewViewModel(IRechargeService rechargeService,
                                            IPermissionsService permissionsService,
                                            IRechargeValidationService rechargeValidationService)
    {
        _rechargeService = rechargeService;
        _permissionsService = permissionsService;
        _rechargeValidationService = rechargeValidationService;
        Title = Wording.PAGE_RECHARGES_NUMBER_ADD_TITLE;
        InitializeCommands();
    }

    public override void ViewAppeared()
    {
        base.ViewAppeared();
        // CanExecute is re-evaluated on each appearance, so the button reflects any number set
        // while the view was away.
        AddCommand.RaiseCanExecuteChanged();
    }

    public override async Task Close(BaseViewModel viewModel)
    {
        AnalyticsService.TrackButtonClick("close", AnalyticsViewName);
        await NavigationService.Close<RechargeNumber>(this, null);
    }

    private void InitializeCommands()
    {
        AddCommand = new MvxAsyncCommand(async () =>
        {
            var rechargeNumber = await AddNewNumber(Number);

            // AddNewNumber returns an empty RechargeNumber when the number is not rechargeable or
            // an exception occurs. Its Number is then null, so the screen stays open showing
            // ErrorMessage.
            if (rechargeNumber.Number != null)
            {
                await NavigationService.Close(this, rechargeNumber);
            }
        }, CanAddNewNumber);

        SelectContactCommand = new MvxAsyncCommand(async () =>
        {
            var permission = await _permissionsService.AskForPermissionWithForcingCustomAlert<Permissions.ContactsRead>();
            // A refused permission ends the command silently.
            if (permission is not PermissionStatus.Granted)
                return;

            await ExecuteOrRememberFunction(async () =>
            {
                var contact = await _rechargeService.GetAddressBookContact();
                if (contact != null)
                {
                    // The contact's number goes through the Number setter, so it gets the same
                    // digit filter, command refresh and error reset as typed input.
                    Number = contact.Number.NineDigitMsisdn;
                }
            });
        });
    }

    private static bool IsNumericOrEmpty(string number)
    {
        return !number.IsNumeric() && number != string.Empty;
    }

    private bool CanAddNewNumber()
    {
        return !string.IsNullOrEmpty(Number)
               && Number.IsValidNineDigitsMobile();
    }

    private async Task<RechargeNumber> AddNewNumber(string number)
    {
        IsProgressVisible = true;
        ErrorMessage = string.Empty;
        var result = new RechargeNumber();

        try
        {
            // Number, not the parameter, is validated here, while the parameter is what gets
            // saved. AddCommand passes Number for both.
            if (await _rechargeValidationService.CheckNumberIsRechargeable(Number, this))
            {
                result = await _rechargeService.SaveNewNumber(number);
            }

            else
            {
                ErrorMessage = Wording.PAGE_RECHARGES_NUMBER_ADD_ERROR_MESSAGE;
            }
        }
        catch (Exception e)
        {
            // Exceptions are tracked and shown as the default error, not rethrown, so the progress
            // flag below is cleared on every path.
            AnalyticsService.TrackException(e, AnalyticsViewName);
            ErrorMessage = Wording.ERROR_DEFAULT_MESSAGE;
        }

        IsProgressVisible = false;

        return result;
    }
}
