/*
 * Builds the AlertArgs for each registration outcome: temporary block, email already in use,
 * failed external password check, unknown failure, and the two success screens. None of the
 * methods shows anything itself. Each returns arguments whose button actions capture the caller's
 * view model and navigate through its NavigationService when pressed. The success alerts share one
 * helper that records a button-click event and then opens the login screen with the registered
 * email, and one variant also launches the device's email app. Large B2B alerts are passed on
 * unchanged to a separate factory.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.Registration.Factories;

public class RegistrationAlertFactory : IRegistrationAlertFactory
{
    private readonly IPlatformUtils _platformUtils;
    private readonly ILargeB2BAlertArgumentsFactory _largeB2BAlertArgumentsFactory;

    public RegistrationAlertFactory(IPlatformUtils platformUtils, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory)
    {
        _platformUtils = platformUtils;
        _largeB2BAlertArgumentsFactory = largeB2BAlertArgumentsFactory;
    }

    public AlertArgs CreateRegistrationProcessTemporarilyBlockedAlertArgs(System.DateTime? blockedUntilDateTime)
    {
        // With no end time there is nothing to format, so the description variant without a date
        // is used.
        if (blockedUntilDateTime == null)
        {
            return new AlertArgs(
                Wording.PAGE_REGISTRATION_LINK_ACCOUNT_BLOCKED_REGISTRATION_ALERT_DESCRIPTION_WITHOUT_DATE,
                AlertIcon.Error,
                Wording.PAGE_REGISTRATION_LINK_ACCOUNT_BLOCKED_REGISTRATION_ALERT_TITLE,
                Wording.CLOSE);
        }

        // The end time is first rendered with the bracketed time format, and that string is then
        // inserted into the with-date description.
        var timeWithoutDateFormatter = string.Format(Wording.TIME_WITH_DATE_IN_BRACKETS_FORMAT, blockedUntilDateTime.Value);
        return new AlertArgs(
            string.Format(Wording.PAGE_REGISTRATION_LINK_ACCOUNT_BLOCKED_REGISTRATION_ALERT_DESCRIPTION_WITH_DATE, timeWithoutDateFormatter),
            AlertIcon.Error,
            Wording.PAGE_REGISTRATION_LINK_ACCOUNT_BLOCKED_REGISTRATION_ALERT_TITLE,
            Wording.CLOSE);
    }

    public AlertArgs CreateEmailInUseAlertArgs(BaseViewModel actualViewModel, AlertArgs consultantArgs)
    {
        return new AlertArgs(
            Wording.PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_DESCRIPTION,
            AlertIcon.Info,
            Wording.PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_TITLE,
            Wording.PAGE_REGISTRATION_ALERT_CONSULTANT_BUTTON_TEXT,
            "",
            false,
            firstButtonAction: () =>
            {
                // The consultant button does not build its own alert; it navigates to the
                // consultantArgs supplied by the caller, using the caller's view model.
                return actualViewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(consultantArgs);
            }
        );
    }

    public AlertArgs CreateExternalPasswordValidationAlertArgs()
    {
        return new AlertArgs(
            Wording.PAGE_REGISTRATION_ALERT_EXTERNAL_PASSWORD_VALIDATION_FAIL_DESCRIPTION,
            AlertIcon.Error,
            Wording.PAGE_REGISTRATION_ALERT_EXTERNAL_PASSWORD_VALIDATION_FAIL_TITLE,
            Wording.OK);
    }

    /// <summary>
    /// Same consultant button as the plain email-in-use alert, plus a visible second button whose
    /// text offers changing the email.
    /// </summary>
    public AlertArgs CreateChangeableEmailInUseAlertArgs(BaseViewModel actualViewModel, AlertArgs consultantArgs)
    {
        return new AlertArgs(
            Wording.PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_BUT_CAN_CHANGE_DESCRIPTION,
            AlertIcon.Info,
            Wording.PAGE_REGISTRATION_ALERT_EMAIL_IN_USE_BUT_CAN_CHANGE_TITLE,
            Wording.PAGE_REGISTRATION_ALERT_CONSULTANT_BUTTON_TEXT,
            Wording.PAGE_REGISTRATION_ALERT_CHANGE_EMAIL_BUTTON_TEXT,
            true,
            true,
            firstButtonAction: () =>
            {
                // Only the first button gets an action here; the change-email button has none in
                // these arguments.
                return actualViewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(consultantArgs);
            },
            isSecondButtonVisible: true
        );
    }

    /// <summary>
    /// The button reads OK, but pressing it still opens the caller's consultant alert rather than
    /// just dismissing.
    /// </summary>
    public AlertArgs CreateUnknownErrorOccuredArgs(BaseViewModel actualViewModel, AlertArgs consultantArgs)
    {
        return new AlertArgs(
            Wording.PAGE_REGISTRATION_ALERT_FAILED_DESCRIPTION,
            AlertIcon.Info,
            Wording.PAGE_REGISTRATION_ALERT_FAILED_TITLE,
            Wording.OK,
            "",
            false,
            firstButtonAction: () =>
            {
                return actualViewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(consultantArgs);
            }
        );
    }

    /// <summary>
    /// The verification text embeds the email through string.Format. The first button goes to
    /// login, and the second goes to login and then opens the email app.
    /// </summary>
    public AlertArgs CreateVerificationPageArgs(BaseViewModel actualViewModel, string email)
    {
        return new AlertArgs(
            string.Format(Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TEXT_VERIFICATION, email),
            AlertIcon.Success,
            Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TITLE_VERIFICATION,
            Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_LOGIN,
            Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_EMAIL,
            isCloseButtonVisible: true,
            firstButtonAction: async () =>
            {
                await GoToLoginView(actualViewModel, email);
            },
            isSecondButtonVisible: true,
            secondButtonAction: () =>
            {
                return OpenAppEmailAndGoToLoginView(actualViewModel, email);
            });
    }

    /// <summary>
    /// Same as the verification alert, but with login wording and only a login button.
    /// </summary>
    public AlertArgs CreateSuccessPageArgs(BaseViewModel actualViewModel, string email)
    {
        return new AlertArgs(
            string.Format(Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TEXT_LOGIN, email),
            AlertIcon.Success,
            Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_TITLE_LOGIN,
            Wording.PAGE_REGISTRATION_SUCCESS_ALERT_VIEW_BUTTON_TEXT_LOGIN,
            isCloseButtonVisible: true,
            firstButtonAction: async () =>
            {
                await GoToLoginView(actualViewModel, email);
            });
    }

    /// <summary>
    /// Forwards all values unchanged. By default the close button is enabled, the first button is
    /// shown and the second is hidden.
    /// </summary>
    public AlertArgs CreateLargeB2BAlertArguments(System.Func<Task> goToLoginViewFunc, BaseViewModel baseViewModel, bool isCloseEnabled = true, bool isFirstButtonVisible = true, bool isSecondButtonVisible = false) =>
        _largeB2BAlertArgumentsFactory.CreateAlertArguments(goToLoginViewFunc, baseViewModel, isCloseEnabled, isFirstButtonVisible, isSecondButtonVisible);

    /// <summary>
    /// Static because it touches only the passed view model, not the factory's fields.
    /// </summary>
    private static async Task GoToLoginView(BaseViewModel actualViewModel, string email)
    {
        // The same fixed event and view names are recorded for both success alerts, before
        // navigation starts.
        actualViewModel.AnalyticsService.TrackButtonClick("goToFullLoginView", "RegistrationSuccessAlertView");
        // The registered email is passed as userEmail so the login screen receives it.
        await actualViewModel.NavigationService.Navigate<LoginViewModel, LoginArgs>(new LoginArgs(false, userEmail: email));
    }

    private async Task OpenAppEmailAndGoToLoginView(BaseViewModel actualViewModel, string email)
    {
        // Login navigation is awaited first, and only after it completes is the email app opened
        // via the platform utilities.
        await GoToLoginView(actualViewModel, email);
        _platformUtils.OpenEmailApp();
    }
}
