/*
 * An MvvmCross activity for the SMS code step. It shows the keyboard on the code field when it
 * starts and hides the keyboard when its view model raises the bound HideKeyboardInteraction.
 * OnCreate sets the layout and looks up the root and code views before binding, and OnStart, which
 * Android runs after OnCreate, relies on those fields. The binding is one-way from the view model:
 * each new interaction is handed to InteractionHelpers.SetInteraction with the hide handler.
 */
using System;
using System.Linq.Expressions;
using System.Timers;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Views.InputMethods;
using Google.Android.Material.TextField;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Login.SmsLogin;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using Application = Android.App.Application;

namespace RalbeFen.Droid.Views.Login.SmsLogin
{
    [Activity(Label = "RegistrationSmsLoginVerificationView",
        ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.AdjustResize)]
    public class RegistrationSmsLoginVerificationView : BaseView<RegistrationSmsLoginVerificationViewModel>
    {
        private View _registrationSmsLoginVerificationView;
        private TextInputEditText _smsCodeEditText;
        private IMvxInteraction _hideKeyboardInteraction;

        public IMvxInteraction HideKeyboardInteraction
        {
            get => _hideKeyboardInteraction;
            set => InteractionHelpers.SetInteraction(ref _hideKeyboardInteraction, value, OnHideKeyboardInteractionRequested);
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.registration_sms_login_verification_view);

            InitControls();
            BindControls();
            InitToolbar();
        }

        protected override void OnStart()
        {
            // The field is null when the layout has no smsCodeEditText; in that case no focus or
            // keyboard is requested.
            if (_smsCodeEditText != null)
            {
                _smsCodeEditText.RequestFocus();
                // ShowFlags.Implicit marks the request as not coming directly from the user, so
                // the system may hide the keyboard on its own.
                using (var imm = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService))
                {
                    imm.ShowSoftInput(_smsCodeEditText, ShowFlags.Implicit);
                }
            }

            base.OnStart();
        }

        protected override void BindAdditionalControls(
            MvxFluentBindingDescriptionSet<BaseView, RegistrationSmsLoginVerificationViewModel> set)
        {
            set.Bind<RegistrationSmsLoginVerificationView>(this)
                .For(view => view.HideKeyboardInteraction)
                .To(viewModel => viewModel.HideKeyboardInteraction)
                .OneWay();
        }

        private void InitControls()
        {
            _registrationSmsLoginVerificationView = FindViewById(Resource.Id.registrationSmsLoginVerificationView);
            _smsCodeEditText = FindViewById<TextInputEditText>(Resource.Id.smsCodeEditText);
        }

        private void OnHideKeyboardInteractionRequested(object sender, EventArgs e)
        {
            using (var imm = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService))
            {
                // The root view's window token identifies the whole window, so it is enough to
                // close the keyboard wherever focus is.
                imm.HideSoftInputFromWindow(_registrationSmsLoginVerificationView.WindowToken,
                    HideSoftInputFlags.None);
            }
        }
    }
}
