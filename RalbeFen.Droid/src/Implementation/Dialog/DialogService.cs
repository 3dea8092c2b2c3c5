/*
 * Shows each kind of dialog from BaseDialogService as a fragment on the current top activity.
 * Every override only chooses the fragment type for its config, and ShowDialog does the rest. The
 * fragment gets its config and is shown on the UI thread under the tag MoDialog. The returned
 * disposable runs RemoveDialogsFromUi when disposed.
 */
using System;
using Android.App;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Utils;
using RalbeFen.Droid.Controls.Dialog;
using MvvmCross;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Implementation.Dialog
{
    public partial class DialogService : BaseDialogService
    {
        private readonly IMvxAndroidCurrentTopActivity _topActivity;

        public DialogService(IMvxAndroidCurrentTopActivity topActivity)
        {
            _topActivity = topActivity;
        }

        public override IDisposable Confirm(ConfirmConfig config)
        {
            return ShowDialog<MoConfirmDialog, ConfirmConfig>(config);
        }

        public override IDisposable Alert(AlertConfig config)
        {
            return ShowDialog<MoAlertDialog, AlertConfig>(config);
        }

        protected override IDisposable ActionSheet(ActionSheetConfig config)
        {
            return ShowDialog<MoActionSheetDialog, ActionSheetConfig>(config);
        }

        protected override IDisposable DatePrompt(DatePromptConfig config)
        {
            return ShowDialog<MoDateDialog, DatePromptConfig>(config);
        }

        protected override IDisposable Prompt(PromptConfig config)
        {
            return ShowDialog<MoPromptDialog, PromptConfig>(config);
        }

        private IDisposable ShowDialog<TFragment, TConfig>(TConfig config) where TFragment : MoBaseDialog<TConfig>
                                                                           where TConfig : class, new()
        {
            var activity = _topActivity.Activity;
            // Without an AppCompatActivity on top there is no support fragment manager, so the
            // call throws; the message is the activity's type name, or null when there is no
            // activity.
            if(activity is not AppCompatActivity appCompatActivity)
            {
                throw new ArgumentNullException(activity?.GetType().ToString());
            }

            // Activator.CreateInstance needs a public parameterless constructor on each dialog
            // fragment type.
            var moDialog = (TFragment)Activator.CreateInstance(typeof(TFragment));

            void ShowFragmentInUiThread()
            {
                moDialog.Config = config;
                moDialog.Show(appCompatActivity.SupportFragmentManager, "MoDialog");
            }

            // RunOnUiThread runs the action at once when already on the UI thread and posts it
            // otherwise, so the disposable may be returned before the dialog appears.
            SafeRunOnUi(appCompatActivity, ShowFragmentInUiThread);
            return new DisposableAction(RemoveDialogsFromUi);
        }

        private void SafeRunOnUi(Activity activity, Action action)
        {
            // Failures while showing are logged, not thrown to the caller.
            activity.RunOnUiThread(() =>
            {
                try
                {
                    action.Invoke();
                }
                catch (Exception exception)
                {
                    Log.Exception(this, exception, nameof(SafeRunOnUi));
                }
            });
        }
    }
}
