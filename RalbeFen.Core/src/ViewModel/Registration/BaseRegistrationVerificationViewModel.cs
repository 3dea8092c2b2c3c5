/*
 * Turns failures from registration code verification into user feedback. Wrong or nearly exhausted
 * codes become inline text in ErrorMessage. Blocked, large B2B, wrong-SIM and already-registered
 * accounts instead get pages opened through NavigationService. HandleDomainException is the entry
 * point: it first offers the exception to HandleRegistrationInvalidCodeOrBlockedException, and
 * only when that returns false does it match the remaining account cases.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Registration
{
    public abstract class BaseRegistrationVerificationViewModel : BaseAuthorizationViewModel
    {
        protected BaseRegistrationVerificationViewModel(ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) :
            base(largeB2BAlertArgumentsFactory)
        {
        }
        
        /// <summary>
        /// When the exception carries a block time, the seconds are turned into a minutes-only
        /// display string and inserted into the penultimate-attempt wording. Without a block time
        /// the user sees the plain invalid-code message. The task completes at once because no
        /// navigation is involved.
        /// </summary>
        protected override Task HandlePenultimateAttempt(
            PenultimateAttemptException exception)
        {
            if (exception.BlockTimeInSeconds.HasValue)
            {
                var blockTimeInSeconds = exception.BlockTimeInSeconds.Value;
                var displayBlockTime = blockTimeInSeconds.GetPrettyOnlyMinutesFromSeconds();
                ErrorMessage = string.Format(
                    Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_PENULTIMATE_ATTEMPT,
                    displayBlockTime);
            }
            else
            {
                ErrorMessage = Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE;
            }

            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns true when the exception is one of the three verification cases below and false
        /// otherwise, so the caller can try its own matches. An inner ApiResponseException is sent
        /// to analytics before the type check, so it is tracked even when the method then returns
        /// false.
        /// </summary>
        protected async Task<bool> HandleRegistrationInvalidCodeOrBlockedException(Exception ex)
        {
            if (ex.InnerException is ApiResponseException apiEx)
            {
                AnalyticsService.TrackApiException(apiEx, AnalyticsViewName);
            }

            // Matches on the outer exception's type, not on the inner API exception, and the first
            // matching case wins.
            switch (ex)
            {
                case RegistrationInvalidCodeException registrationInvalidCodeException:
                    await HandleInvalidCode(registrationInvalidCodeException);
                    break;

                case RegistrationVerificationBlockedException registrationVerificationBlockedException:
                    await HandleBlockedAccount(registrationVerificationBlockedException,
                        Wording.PAGE_REGISTRATION_BLOCKED_ALERT_TITLE);
                    break;

                case RegistrationPenultimateAttemptException registrationPenultimateAttemptException:
                    await HandlePenultimateAttempt(registrationPenultimateAttemptException);
                    break;

                default:
                    return false;
            }

            return true;
        }

        protected async Task HandleDomainException(Exception exception)
        {
            if (await HandleRegistrationInvalidCodeOrBlockedException(exception))
            {
                return;
            }

            // Reached only for exceptions the verification handler rejected. Types not listed here
            // fall into the default case and are absorbed without any message or navigation,
            // leaving ErrorMessage unchanged.
            switch (exception)
            {
                case LargeB2BUserException _:
                    await HandleLargeB2BUser();
                    break;

                case NonCyrovikNumberException _:
                    await HandleWrongSimUser();
                    break;

                case AccountAlreadyRegisteredException _:
                    await HandleAccountAlreadyRegisteredException();
                    break;

                default:
                    await Task.FromResult(true);
                    break;
            }
        }

        /// <summary>
        /// Shows an info alert with a retry text and a second button. Its callback goes to the
        /// login view through ExecuteOrRememberFunction rather than calling GoToLoginView directly.
        /// </summary>
        protected override Task HandleWrongSimUser()
        {
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                new AlertArgs(
                    Wording.PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_MESSAGE,
                    AlertIcon.Info,
                    Wording.PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_TITLE,
                    Wording.TRY_AGAIN,
                    Wording.PAGE_REGISTRATION_NOT_CYROVIK_NUMBER_ALERT_SECOND_BUTTON_TEXT,
                    true,
                    true,
                    () => ExecuteOrRememberFunction(() => GoToLoginView(false, false)),
                    true));
        }

        /// <summary>
        /// Only exactly one remaining attempt selects the last-attempt wording: 1 gives the
        /// last-attempt text, while 2 or 0 both give the generic invalid-code text.
        /// </summary>
        protected override Task HandleInvalidCode(InvalidOTPCodeException registrationInvalidCodeException)
        {
            ErrorMessage = registrationInvalidCodeException.AvailableAttempts ==  1 ?
                Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE_LAST :
                Wording.PAGE_SMS_LOGIN_VERIFICATION_ERROR_INVALID_CODE;
            
            return Task.FromResult(true);
        }

        /// <summary>
        /// Builds an alert with two callbacks. One opens the remind-password page with an empty
        /// string and false, the other opens the login page. The method then awaits showing the
        /// alert.
        /// </summary>
        private async Task HandleAccountAlreadyRegisteredException()
        {
            var arguments = new AlertArgs(Wording.ACCOUNT_EXISTS_ALERT_DESCRIPTION,
                AlertIcon.Info, Wording.ACCOUNT_EXISTS_ALERT_TITLE,
                Wording.ACCOUNT_EXISTS_ALERT_LOGIN_TEXT,
                Wording.PAGE_REMINDPASSWORD_TITLE, true,
                true,
                async () => await NavigationService
                    .Navigate<RemindPasswordViewModel, RemindPasswordArgs>(
                        new RemindPasswordArgs(string.Empty,false)),
                true,
                async () => await NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(
                    new LoginArgs(false, false)));
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(arguments);
        }
    }
}
