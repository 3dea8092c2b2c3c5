/*
 * Shared base for login-related view models that turns authorization failures into navigation:
 * derived classes supply HandleWrongSimUser and HandleInvalidCode and can override the other
 * handlers. A large B2B user gets an alert built by the injected factory, whose action goes back
 * to the login screen. A blocked account gets an alert whose OK button opens login type selection,
 * and its text includes the unblock time when one is known.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.ViewModel.Login
{
    public abstract class BaseAuthorizationViewModel : BaseViewModel
    {
        protected ILargeB2BAlertArgumentsFactory LargeB2BAlertArgumentsFactory { get; set; }
        
        protected BaseAuthorizationViewModel(ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory)
        {
            LargeB2BAlertArgumentsFactory = largeB2BAlertArgumentsFactory;
        }
        
        protected abstract Task HandleWrongSimUser();

        protected abstract Task HandleInvalidCode(InvalidOTPCodeException exception);
        
        /// <summary>
        /// Unless a derived class overrides it, the penultimate-attempt case just closes this view
        /// model.
        /// </summary>
        protected virtual Task HandlePenultimateAttempt(PenultimateAttemptException exception) => Close();
        
        protected virtual Task GoToLoginView(bool isCloseButtonVisible = false, bool isNotFromMobileNumber = false)
        {
            // Opens the login screen with the first flag false and an empty string; both optional
            // flags pass straight through unchanged.
            var loginArgs = new LoginArgs(false, isCloseButtonVisible, "", isNotFromMobileNumber);
            return NavigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(loginArgs);
        }

        protected virtual Task HandleLargeB2BUser()
        {
            var alertArgs = LargeB2BAlertArgumentsFactory.CreateAlertArguments(() => GoToLoginView(), this);
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
        }
        
        protected virtual Task HandleBlockedAccount(BlockedException exception, string title)
        {
            var alertArgs = new AlertArgs(
                alertMessage: GetBlockedAccountAlertMessage(exception),
                title: title,
                firstButtonText: Wording.OK,
                firstButtonAction: () => NavigationService.Navigate<LoginTypeSelectViewModel>());
            
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
        }

        protected virtual string GetBlockedAccountAlertMessage(BlockedException exception)
        {
            // With no unblock time the generic blocked text is used. Otherwise, for example, a
            // BlockedUntil of 14:05 on the 3rd passes "14:05" (24-hour format), 3 and the
            // translated month name to the formatted description.
            if (exception.BlockedUntil == null)
            {
                return Wording.PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_DESCRIPTION;
            }

            var blockedUntil = exception.BlockedUntil.Value;
            var monthInNominativeCase = blockedUntil.GetTranslatedFormattedMonthName();
            var timeMessage = blockedUntil.ToString("HH:mm");

            return string.Format(Wording.PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_MONTH_DESCRIPTION, timeMessage, blockedUntil.Day, monthInNominativeCase);
        }
    }
}
