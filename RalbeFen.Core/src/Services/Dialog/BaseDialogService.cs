/*
 * Turns callback-based dialogs into awaitable tasks. Each async method creates a
 * TaskCompletionSource and points the dialog's callback at it. It then passes the config to an
 * abstract platform method, which shows the dialog and returns an IDisposable, and awaits the
 * task. While the await is pending, an optional cancellation token disposes the dialog and cancels
 * the task, so the caller sees a TaskCanceledException. Every completion uses TrySet, so whichever
 * comes first, the user's choice or the cancellation, wins and the other is ignored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Services.Dialog
{
    public abstract class BaseDialogService : IDialogService
    {
        public abstract IDisposable Confirm(ConfirmConfig config);

        /// <summary>
        /// Returns the chosen button's text, or the cancel text. For example, with cancel "" and
        /// buttons "A" and "B", tapping B returns "B" and cancelling returns Wording.CANCEL.
        /// </summary>
        public async Task<string> ActionSheetAsync(string title, string cancel, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var tcs = new TaskCompletionSource<string>();
            // The local function captures the variable itself, so it returns the value after the
            // empty-to-default replacement below.
            void Cancel() => tcs.TrySetResult(cancel);
            var config = new ActionSheetConfig();

            if (!string.IsNullOrEmpty(title))
            {
                config.Title = title;
            }

            if (string.IsNullOrEmpty(cancel))
            {
                cancel = Wording.CANCEL;
            }

            config.Cancel = new ActionSheetOption { Text = cancel, Action = Cancel, };
            foreach (var button in buttons)
            {
                // Each iteration has its own foreach variable, so every lambda returns its own
                // button's text.
                config.Add(button, () => tcs.TrySetResult(button));
            }

            var actionSheetDialog = ActionSheet(config);

            // A null token registers nothing. The registration is released when the method
            // returns, so a later cancellation cannot dispose a dialog that has already closed.
            using var _ = cancelToken?.Register(() => BaseDialogService.Cancel(actionSheetDialog, tcs));

            return await tcs.Task;
        }

        public async Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<object>();

            var config = new AlertConfig()
            {
                Message = message,
                Title = title,
                OkText = okText ?? Wording.OK,
                AlertAction = () => tcs.TrySetResult(null)
            };

            var disposableAlert = Alert(config);

            using var _ = cancelToken?.Register(() => Cancel(disposableAlert, tcs));

            await tcs.Task;
        }

        public async Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<bool>();

            // Throwing instead of overwriting avoids silently replacing a caller's callback that
            // would never run.
            if (config.ConfirmAction != null)
            {
                throw new ArgumentException("ConfirmAction should not be set as async will not use it");
            }

            config.ConfirmAction = result => tcs.TrySetResult(result);

            var confirmDialog = Confirm(config);

            using var _ = cancelToken?.Register(() => Cancel(confirmDialog, tcs));

            return await tcs.Task;
        }

        public async Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<DatePromptResult>();

            // Any existing callback is overwritten here without a check, unlike in ConfirmAsync.
            config.DatePromptAction = datePromptResult => tcs.TrySetResult(datePromptResult);

            var datePromptDialog = DatePrompt(config);

            using var _ = cancelToken?.Register(() => Cancel(datePromptDialog, tcs));

            return await tcs.Task;
        }

        public async Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<PromptResult>();

            // Any existing callback is overwritten here without a check, unlike in ConfirmAsync.
            config.PromptAction = promptResult => tcs.TrySetResult(promptResult);

            var promptDialog = Prompt(config);

            using var _ = cancelToken?.Register(() => Cancel(promptDialog, tcs));

            return await tcs.Task;
        }

        /// <summary>
        /// The dialog is dismissed first and then the task is cancelled. TrySetCanceled does
        /// nothing if the user already answered.
        /// </summary>
        private static void Cancel<TResult>(IDisposable disposable, TaskCompletionSource<TResult> tcs)
        {
            disposable.Dispose();
            tcs.TrySetCanceled();
        }

        protected abstract IDisposable ActionSheet(ActionSheetConfig config);

        public abstract IDisposable Alert(AlertConfig config);

        protected abstract IDisposable DatePrompt(DatePromptConfig config);

        protected abstract IDisposable Prompt(PromptConfig config);
    }
}
