/*
 * Adds the quick login service to the authorization base and maps quick-login exceptions onto the
 * inherited handlers. Every exception is first reported to analytics, which receives the inner
 * exception only when that is an ApiResponseException. The switch then picks a handler by
 * exception type, and an invalid code here sends the user back to the login screen.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Login
{
    public abstract class BaseQuickLoginViewModel : BaseAuthorizationViewModel
    {
        protected IQuickLoginService QuickLoginService { get; set; }

        protected BaseQuickLoginViewModel(ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory, IQuickLoginService quickLoginService) : base(largeB2BAlertArgumentsFactory)
        {
            QuickLoginService = quickLoginService;
        }
        
        protected override Task HandleInvalidCode(InvalidOTPCodeException exception) => GoToLoginView();

        protected Task HandleQuickLoginException(Exception exception)
        {
            AnalyticsService.TrackApiException(exception?.InnerException as ApiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
            // Types are matched in order. An unrecognized exception, or null, falls to the default
            // arm and returns an already completed task, so nothing is shown.
            return exception switch
            {
                QuickLoginLargeB2BException _ => HandleLargeB2BUser(),
                QuickLoginWrongSimException _ => HandleWrongSimUser(),
                QuickLoginBlockedException quickLoginBlockedException => HandleBlockedAccount(quickLoginBlockedException, Wording.PAGE_QUICK_LOGIN_BLOCKED_ACCOUNT_ALERT_TITLE),
                QuickLoginInvalidCodeException quickLoginInvalidCodeException => HandleInvalidCode(quickLoginInvalidCodeException),
                QuickLoginPenultimateAttemptException quickLoginPenultimateAttemptException => HandlePenultimateAttempt(quickLoginPenultimateAttemptException),
                _ => Task.FromResult(true)
            };
        }
    }
}
