/*
 * Collects a phone number for registration and enables NextCommand only while the number passes
 * the length and format checks. Next asks the scenario service which registration path applies. A
 * path that needs authorization ends in SMS verification or the consultant flow, and any other
 * path is handed back to the scenario service to navigate. Both error hooks of the base class are
 * overridden: domain exceptions go to its single-argument handler, and error pages are replaced by
 * the consultant flow. RestartServices replaces the two registration services with fresh instances
 * from the container.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.Registration;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Lock;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Core.ViewModel.Regulations;
using MvvmCross.ViewModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RalbeFen.Core.ViewModel.Registration;

public class RegistrationNumberViewModel : BaseRegistrationVerificationViewModel, IProcessNumberViewModel, IRestartServices
{
    private readonly IRegistrationConsultantService _registrationConsultantService;

    /// <summary>
    /// Not readonly, unlike the consultant service, because RestartServices reassigns this field
    /// and the one below.
    /// </summary>
    private IRegistrationVerificationService _registrationVerificationService;
    private IRegistrationScenarioService _registrationScenarioService;

    private string _rawInputNumber;
    /// <summary>
    /// Holds the scenario calculated by the latest Next, and Next reads its authorization flag and
    /// chat channel.
    /// </summary>
    private RegistrationInfo _registrationInfo;

    public string HeaderTitle => Wording.PAGE_REGISTRATION_SMS_LOGIN_TITLE;
    public string Description => Wording.PAGE_REGISTRATION_SMS_LOGIN_DESCRIPTION;
    public bool IsRegistrationButtonVisible => false;

    public IMvxAsyncCommand RegulationCommand { get; private set; }
    public IMvxAsyncCommand NextCommand { get; private set; }
    public IMvxAsyncCommand SecretDevConfigurationCommand { get; set; }

    public override string AnalyticsViewName { get; set; } = "RegistrationNumberView";

    public string RawInputNumber
    {
        get => _rawInputNumber;
        set
        {
            // Null input is ignored. Other input is stored after RemoveWhiteSpaces, and
            // NextCommand is re-evaluated only when the stored value actually changes.
            if (value == null || !SetProperty(ref _rawInputNumber, value.RemoveWhiteSpaces())) return;

            NextCommand.RaiseCanExecuteChanged();
        }
    }

    public RegistrationNumberViewModel(IRegistrationScenarioService registrationScenarioService, IRegistrationConsultantService registrationConsultantService,
        ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory, IRegistrationVerificationService registrationVerificationService) : base(largeB2BAlertArgumentsFactory)
    {
        _registrationScenarioService = registrationScenarioService;
        _registrationConsultantService = registrationConsultantService;
        _registrationVerificationService = registrationVerificationService;
        InitializeCommands();
    }

    /// <summary>
    /// Ignores the title, message, button and retry parameters. It runs the after-callback first,
    /// so the progress indicator is cleared, then logs the exception and passes it to the base
    /// handler.
    /// </summary>
    protected override async Task HandleDomainException(Func<Task> mainFunc,
        Action afterExecuteFunc, string title, string errorMessage, Exception ex,
        string? secondButtonText = null, Func<Task>? secondButtonAction = null,
        Func<Task>? tryAgainFunc = null,
        bool shouldHandleForbiddenApiException = true)
    {
        afterExecuteFunc?.Invoke();
        Log.Exception(this, ex, "HandleDomainException");

        await HandleDomainException(ex);
    }

    protected override Task GoToErrorPage(string message,
        Func<Task> firstButtonAction,
        string title = "",
        string secondButtonTitle = "",
        Func<Task>? secondButtonAction = null,
        Exception? exception = null)
    {
        // Every error page that the base class would open becomes the consultant flow for the
        // current number, and all the passed arguments are unused.
        return _registrationConsultantService.NavigateToRegistrationConsultant(this, RawInputNumber);
    }

    private void InitializeCommands()
    {
        NextCommand = new MvxAsyncCommand(Next, IsValidNumberForRegistration);

        RegulationCommand = new MvxAsyncCommand(async () =>
        {
            AnalyticsService.TrackButtonClick("regulations", AnalyticsViewName);
            await NavigationService.Navigate<RegulationsViewModel>();
        });
    }

    private async Task Next()
    {
        await HandleFuncAndErrors(async () =>
        {
            IsProgressVisible = true;
            AnalyticsService.TrackButtonClick("next", AnalyticsViewName);

            // Passing this lets the service work with this view model, which implements
            // IProcessNumberViewModel.
            _registrationInfo = await _registrationScenarioService.CalculateScenario(RawInputNumber, this);

            if (_registrationInfo.NeedsAuthorize)
            {
                var registrationSmsAuthorizeResponse = await _registrationVerificationService.Authorize(_registrationInfo, this);

                // An SMS-code action opens SMS verification with the authorize response and the
                // scenario as a tuple, and any other required action goes to the consultant flow
                // with the scenario's chat channel.
                if (registrationSmsAuthorizeResponse.RequiredAction is RegistrationRequiredAction.SmsCode)
                    await NavigationService.Navigate<RegistrationSmsVerificationViewModel, (RegistrationSmsAuthorizeResponse, RegistrationInfo)>((registrationSmsAuthorizeResponse, _registrationInfo));
                else
                    await _registrationConsultantService.NavigateToRegistrationConsultant(this, RawInputNumber, _registrationInfo.ChatChannel);
            }
            else
                await _registrationScenarioService.NavigateForScenariosWithoutAuth(_registrationInfo, this);
        }, () => IsProgressVisible = false);
    }

    /// <summary>
    /// The checks short-circuit in order, so the length check never runs on a null or blank number.
    /// </summary>
    private bool IsValidNumberForRegistration() =>
        !string.IsNullOrWhiteSpace(RawInputNumber) && CheckNumberLength(RawInputNumber.Length) && StringHelpers.IsValidMobile(RawInputNumber);

    /// <summary>
    /// "+48123456789" has 12 characters and "48123456789" has 11, so both pass immediately. Any
    /// other number must have 9 to 20 characters and pass IsNumeric, so "12345678", with 8
    /// characters, is rejected.
    /// </summary>
    private bool CheckNumberLength(int length)
    {
        if (RawInputNumber.StartsWith("+48") && length == 12)
            return true;

        if (RawInputNumber.StartsWith("48") && length == 11)
            return true;

        const int maxNumberLength = 20;
        const int minNumberLength = 9;

        return length is <= maxNumberLength and >= minNumberLength && RawInputNumber.IsNumeric();
    }

    public void RestartServices()
    {
        // The consultant service is readonly, so it is kept, and only these two services are
        // resolved again from the container.
        _registrationScenarioService = Mvx.IoCProvider.Resolve<IRegistrationScenarioService>();
        _registrationVerificationService = Mvx.IoCProvider.Resolve<IRegistrationVerificationService>();
    }
}
