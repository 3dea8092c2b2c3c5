/*
 * Turns three payment-specific domain exceptions into alert screens and passes every other
 * exception to the inherited handler. Before choosing a case, the override records the exception,
 * runs the caller's after-execute callback and logs it, so these three steps happen for every
 * exception, including the ones handed on to the base. Each mapped case shows one alert with a
 * fixed icon, title, message and OK button, opened through NavigationService. mainFunc and
 * tryAgainFunc are not re-run for those cases.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    public abstract class BasePaymentViewModel<TParameter> : BaseViewModel<TParameter>
    {
        protected override Task HandleDomainException(Func<Task> mainFunc, Action afterExecuteFunc, string title, string errorMessage, Exception ex,
            string secondButtonText = null, Func<Task> secondButtonAction = null, Func<Task> tryAgainFunc = null, bool shouldHandleForbiddenApiException = true)
        {
            TrackDomainException(ex);
            afterExecuteFunc?.Invoke();
            RalbeFen.Core.Utils.Log.Exception(this, ex);
            AlertArgs alertArgs;
            // Matching is by runtime type and the first matching case wins, so a subclass of one
            // of these exceptions gets that case's alert.
            switch (ex)
            {
                case OutOfRechargeLimitException _:
                    alertArgs = new AlertArgs(
                        Wording.PAGE_RECHARGE_NUMBER_ONE_CLICK_LOCK, 
                        AlertIcon.Locker,
                        Wording.PAGE_RECHARGE_PAYMENT_LOCK_ALERT_TITLE,
                        Wording.OK,
                        "", true, true);
                    break;
                case TransactionIsBlockedException _:
                    alertArgs = new AlertArgs(
                        Wording.PAGE_PAYMENT_ALERT_TRANSACTION_BLOCKED_DESCRIPTION,
                        AlertIcon.Info,
                        Wording.PAGE_PAYMENT_ALERT_TRANSACTION_BLOCKED_TITLE,
                        Wording.OK,
                        "", true, true);
                    break;
                case StartedTransactionExistsException _:
                    alertArgs = new AlertArgs(
                        Wording.PAGE_PAYMENT_BLOCKED_ALERT_MESSAGE,
                        AlertIcon.Info,
                        Wording.PAGE_PAYMENT_BLOCKED_ALERT_TITLE,
                        Wording.OK,
                        "", true, true);
                    break;
                default:
                    // Only unmatched exceptions reach here, and the base receives all the original
                    // arguments, including the retry and forbidden-API settings.
                    return base.HandleDomainException(mainFunc, afterExecuteFunc, title, errorMessage, ex, secondButtonText, secondButtonAction, tryAgainFunc, shouldHandleForbiddenApiException);
            }
            // The returned task completes with the alert navigation; its AlertResult is not
            // inspected here.
            return NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
        }
    }
}
