/*
 * Polls for a payment's final status and then shows a success or error alert. Prepare records the
 * payment id and starts the poll on a background task, using a token that expires fifteen minutes
 * after the view model is built. When the poll returns, the timer is stopped and the parent view
 * model is given the status handler. The handler ends any open close confirmation, closes the
 * parent and shows the alert. The success alert's buttons pop navigation to a screen chosen by
 * payment kind and login type, then publish refresh messages.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Payments.Summary.Args;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    public class PaymentPollingViewModel : BaseChildViewModel<PaymentPollingArgs>
    {
        /// <summary>
        /// Created in the constructor with the fifteen-minute span, so the countdown starts at
        /// construction, not when Prepare starts polling.
        /// </summary>
        private readonly CancellationTokenSource _timeoutCancellationToken;
        private readonly TimeSpan _statusPollingTimeout = TimeSpan.FromMinutes(15);

        private readonly IMvxMessenger _messenger;
        private readonly IUserService _userService;
        private readonly IPaymentPollingService _paymentPollingService;
        private readonly IPaymentConfirmationEmailService _confirmationEmailService;
        private readonly IDialogService _dialogService;

        private PaymentPollingArgs _paymentPollingArgs;
        /// <summary>
        /// Replaced on each close confirmation; HandleResponseStatus cancels it so an open
        /// confirmation stops waiting once the poll ends.
        /// </summary>
        private CancellationTokenSource _alertCancellationToken;

        public Task StatusPollingTask { get; private set; }
        public string PaymentId { get; set; }
        /// <summary>
        /// Cancelled only by the close command; TryGetPollingResult reads it to tell a user exit
        /// apart from a real timeout.
        /// </summary>
        public CancellationTokenSource CancellationToken { get; } = new();
        /// <summary>
        /// Must be set before the poll finishes or fails, because the handler, the error path and
        /// the close command all use it without a null check.
        /// </summary>
        public BaseViewModel ParentViewModel { get; set; }

        public IMvxAsyncCommand CloseButtonCommand { get; private set; }

        public PaymentPollingViewModel(IMvxMessenger messenger,
                                       IPaymentPollingService paymentPollingService,
                                       IUserService userService,
                                       IPaymentConfirmationEmailService confirmationEmailService,
                                       IDialogService dialogService)
        {
            _messenger = messenger;
            _paymentPollingService = paymentPollingService;
            _userService = userService;
            _confirmationEmailService = confirmationEmailService;
            _dialogService = dialogService;

            // The timer runs from here, so time spent before Prepare counts against the fifteen
            // minutes.
            _timeoutCancellationToken = new CancellationTokenSource(_statusPollingTimeout);

            InitializeCommands();
        }

        public override void Prepare(PaymentPollingArgs parameter)
        {
            // Set before the task starts because TryGetPollingResult reads the property, not the
            // args.
            PaymentId = parameter.Response.Id;
            // Not awaited here; failures are caught inside GetPollingResult, and the task is
            // exposed through StatusPollingTask.
            StatusPollingTask = RunGetPollingResultTask(parameter);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Cancels the timeout token when the view is torn down, so the polling service sees
            // cancellation through the token it was given.
            CancelTimeout();
        }

        private void InitializeCommands()
        {
            CloseButtonCommand = new MvxAsyncCommand(async () =>
            {
                // Only the Exit choice goes on; choosing Wait, or the confirmation being
                // cancelled, returns false and leaves polling running.
                var isCloseConfirmed = await ConfirmClose();

                if (!isCloseConfirmed)
                {
                    return;
                }

                // Marks the exit as user-driven before closing. A later Timeout result is dropped
                // silently only if the timeout token has also been cancelled, by ViewDestroy or by
                // expiry.
                CancellationToken.Cancel();
                await ParentViewModel.Close();
            });
        }

        private async Task<bool> ConfirmClose()
        {
            try
            {
                // A fresh source per confirmation, so a token cancelled by an earlier poll result
                // does not end this one at once.
                _alertCancellationToken = new CancellationTokenSource();

                return await _dialogService.ConfirmAsync(new ConfirmConfig
                {
                    Message = Wording.PAYMENT_MODAL_CLOSE_DESCRIPTION,
                    Title = Wording.PAYMENT_MODAL_CLOSE_TITLE,
                    OkText = Wording.EXIT,
                    CancelText = Wording.WAIT,
                }, _alertCancellationToken.Token);
            }
            catch (OperationCanceledException)
            {
                // Reached when HandleResponseStatus cancels the alert token; this counts as Wait,
                // so the close command does nothing.
                return false;
            }
        }

        private void CancelTimeout()
        {
            if (!_timeoutCancellationToken.IsCancellationRequested)
            {
                _timeoutCancellationToken.Cancel();
            }
        }

        private Task RunGetPollingResultTask(PaymentPollingArgs parameter)
        {
            // The token only stops the task if it is already cancelled before the task starts; a
            // poll that is running is not interrupted by it.
            return Task.Run(async () => await GetPollingResult(parameter), CancellationToken.Token);
        }

        private async Task GetPollingResult(PaymentPollingArgs paymentPollingArgs)
        {
            try
            {
                // Stored for LinkAction and OkButtonAction, which run later from the success
                // alert's buttons.
                _paymentPollingArgs = paymentPollingArgs;
                await TryGetPollingResult(paymentPollingArgs);
            }
            catch (Exception e)
            {
                // Catches failures from both the poll and the status handler, so a handler
                // navigation error also leads to the retry page.
                Log.Exception(this, e, nameof(GetPollingResult));
                AnalyticsService.TrackException(e, ParentViewModel.AnalyticsViewName);
                
                // Retry calls GetPollingResult again with the same args. It reuses PaymentId and
                // the same timeout source, so a retry does not get a fresh fifteen minutes. If the
                // timer has already expired, the retry polls with a cancelled token.
                await GoToErrorPage(
                    Wording.PAGE_PAYMENT_ERROR_SUBTITLE,
                    () => GetPollingResult(paymentPollingArgs),
                    Wording.PAGE_PAYMENT_ERROR_TITLE,
                    "",
                    () => ParentViewModel.ExecuteOrRememberFunction(() => NavigationService.Close(ParentViewModel)));
            }
        }

        private async Task TryGetPollingResult(PaymentPollingArgs parameter)
        {
            var response = await _paymentPollingService.
                StartPaymentStatusPolling(PaymentId, parameter.PaymentProducts, _timeoutCancellationToken.Token, this);

            // All three must hold to skip the alert. If the user pressed Exit and the timeout
            // token is cancelled, the method returns quietly. If fifteen minutes pass with no
            // exit, the user token is still live, so the error alert is shown.
            if (response.Status == PaymentStatusType.Timeout
                && _timeoutCancellationToken.IsCancellationRequested
                && CancellationToken.IsCancellationRequested)
            {
                return;
            }

            // Stops the countdown once a result exists; the check inside makes a later ViewDestroy
            // call a no-op.
            CancelTimeout();

            await ParentViewModel.ExecuteOrRememberFunction(() => HandleResponseStatus(response, parameter));
        }

        private async Task HandleResponseStatus(PaymentResponse response, PaymentPollingArgs parameter)
        {
            // Null when the user never tapped close.
            if (_alertCancellationToken != null && !_alertCancellationToken.IsCancellationRequested)
            {
                _alertCancellationToken.Cancel();
            }

            await NavigationService.Close(ParentViewModel);

            // A status other than Completed, Error or Timeout only closes the parent and shows no
            // alert.
            switch (response.Status)
            {
                case PaymentStatusType.Completed:
                    await ShowSuccess(parameter.ShouldSaveForOneClick, parameter.HasRecharge);
                    break;
                case PaymentStatusType.Error:
                case PaymentStatusType.Timeout:
                    await ShowPaymentError();
                    break;
            }
        }

        private async Task ShowSuccess(bool saveForOneClick, bool hasRecharge)
        {
            // An empty link text is passed when the card was not saved for one-click.
            var linkText = saveForOneClick
                ? Wording.PAGE_PAYMENT_CARD_SAVED_LINK_TEXT
                : string.Empty;

            AlertArgs parameter;

            // Recharges use a fixed subtitle. Other payments fetch the confirmation email, insert
            // it into the subtitle format and also pass it as the last alert argument.
            if (hasRecharge)
            {
                parameter = new AlertArgs(Wording.PAGE_TOPUP_SUCCESS_SUBTITLE, AlertIcon.Success, Wording.PAGE_TOPUP_SUCCESS_TITLE, Wording.OK, "", true, true, null, false, OkButtonAction,
                    LinkAction, linkText, Wording.PAGE_SETTINGS_TITLE);
            }
            else
            {
                var confirmationEmail = await _confirmationEmailService.GetDefaultOrDecryptConfirmationEmail();
                var successDescription = string.Format(Wording.PAGE_PAYMENT_SUCCESS_SUBTITLE, confirmationEmail);
                parameter = new AlertArgs(
                    successDescription,
                    AlertIcon.Success,
                    Wording.PAGE_PAYMENT_SUCCESS_TITLE,
                    Wording.CLOSE,
                    "",
                    true,
                    true,
                    null,
                    false,
                    OkButtonAction,
                    LinkAction,
                    linkText,
                    Wording.PAGE_SETTINGS_TITLE,
                    "",
                    confirmationEmail);
            }

            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(parameter);
        }

        private async Task LinkAction()
        {
            // The financial document flag wins when both flags are set; with neither set, nothing
            // is popped or refreshed.
            if (_paymentPollingArgs.HasFinancialDocument)
            {
                await NavigationService.ChangePresentation(new PopToRootHint<PaymentsViewModel>());
                PublishRefreshForDocument();
            }
            else if (_paymentPollingArgs.HasRecharge)
            {
                await PopToRootAfterSuccess();
                PublishRefreshForRecharge();
            }

            // Runs on every path, after any pop and refresh, so the settings screen opens on top
            // of the popped stack.
            await NavigationService.Navigate<PaymentSettingsViewModel>();
        }

        private async Task OkButtonAction()
        {
            if (_paymentPollingArgs.HasFinancialDocument)
            {
                // Pops back to the payments screen before the refresh messages are published.
                await NavigationService.ChangePresentation(new PopToRootHint<PaymentsViewModel>());
                PublishRefreshForDocument();
            }
            else if (_paymentPollingArgs.HasRecharge)
            {
                await PopToRootAfterSuccess();
                PublishRefreshForRecharge();
            }
        }

        private async Task PopToRootAfterSuccess()
        {
            // Uses the same login-type test as PublishRefreshForRecharge, so the screen popped to
            // matches the set that gets refreshed.
            if (_userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD)
            {
                await NavigationService.ChangePresentation(new PopToRootHint<RechargeViewModel>());
            }
            else
            {
                await NavigationService.ChangePresentation(new PopToRootHint<QuickRechargeNumberViewModel>());
            }
        }

        private void PublishRefreshForDocument()
        {
            // Each message names a target view model type; this path refreshes the unpaid list and
            // the dashboard summary.
            _messenger.Publish(new RefreshMessage(this, typeof(PaymentsUnpaidViewModel)));
            _messenger.Publish(new RefreshMessage(this, typeof(DashboardSummaryInfoViewModel)));
        }

        private void PublishRefreshForRecharge()
        {
            if (_userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD)
            {
                _messenger.Publish(new RefreshMessage(this, typeof(PrepaidNumberViewModel)));
                _messenger.Publish(new RefreshMessage(this, typeof(RechargeNumberViewModel)));
                _messenger.Publish(new RefreshMessage(this, typeof(RechargeHistoryViewModel)));
            }
            else
            {
                // Non-password logins refresh two quick-flow view models instead of the three used
                // for password logins.
                _messenger.Publish(new RefreshMessage(this, typeof(QuickPrepaidNumberViewModel)));
                _messenger.Publish(new RefreshMessage(this, typeof(QuickRechargeNumberViewModel)));
            }
        }

        private async Task ShowPaymentError()
        {
            // Unlike the success alert, no button or link actions are passed, so the alert's own
            // handling is all that runs.
            var parameter = new AlertArgs(Wording.PAGE_PAYMENT_ERROR_SUBTITLE, AlertIcon.Error, Wording.PAGE_PAYMENT_ERROR_TITLE, Wording.TRY_AGAIN, "", true, true, null, true, null, null, "", "");
            await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(parameter);
        }
    }
}
