/*
 * Hosts the shared recharge payment screen, where the phone number and the email can each be
 * switched into edit mode. OnCreate loads the layout, looks up the controls, sets up the toolbar
 * and then binds. The view model drives the two editable flags and the two keyboard interactions
 * one way into this view. Each editable flag relabels its button between OK and CHANGE. Each
 * interaction either focuses its field and shows the soft keyboard or hides the keyboard.
 * Subclasses choose the view model type and may extend InitControls.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Android.Material.TextField;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Recharges;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

using RalbeFen.Core.Resources;

namespace RalbeFen.Droid.Views.Recharges
{
    public abstract class BaseRechargePaymentView<TViewModel> : BaseView<TViewModel> where TViewModel : BaseRechargePaymentViewModel
    {
        private Button _changeNumberButton;
        private Button _changeEmailButton;
        private View _view;

        private bool _isNumberEditable;
        private bool _isEmailEditable;

        private IMvxInteraction<bool> _changeEmailKeyboardInteraction;
        private IMvxInteraction<bool> _changeNumberKeyboardInteraction;

        private TextInputEditText _emailTextInputEditText;
        private TextInputEditText _numberTextInputEditText;

        /// <summary>
        /// Exposed to subclasses so they can adjust the payment section after InitControls has
        /// looked it up.
        /// </summary>
        protected LinearLayout PaymentLayout { get; set; }

        public IMvxInteraction<bool> ChangeEmailKeyboardInteraction
        {
            get => _changeEmailKeyboardInteraction;
            // The setter passes the backing field, the new interaction and the email handler to
            // InteractionHelpers.SetInteraction, so that requests raised on the view model's
            // interaction reach ChangeEmailKeyboardInteractionOnRequested.
            set => InteractionHelpers.SetInteraction(ref _changeEmailKeyboardInteraction, value, ChangeEmailKeyboardInteractionOnRequested);
        }

        public IMvxInteraction<bool> ChangeNumberKeyboardInteraction
        {
            get => _changeNumberKeyboardInteraction;
            // Wired the same way as the email interaction, except that requests go to the number
            // field's handler.
            set => InteractionHelpers.SetInteraction(ref _changeNumberKeyboardInteraction, value, ChangeNumberKeyboardInteractionOnRequested);
        }

        public bool IsNumberEditable
        {
            get => _isNumberEditable;
            // Uses the button directly, so InitControls must already have run; true labels the
            // button OK and false labels it CHANGE.
            set
            {
                _isNumberEditable = value;
                _changeNumberButton.Text = _isNumberEditable ? Wording.OK : Wording.CHANGE;
            }
        }

        public bool IsEmailEditable
        {
            get => _isEmailEditable;
            set
            {
                _isEmailEditable = value;
                _changeEmailButton.Text = _isEmailEditable ? Wording.OK : Wording.CHANGE;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.fragment_recharge_payment);

            // Controls are looked up before binding because the bound setters and keyboard
            // handlers use the stored button and field references.
            InitControls();
            InitToolbar();
            BindControls();
        }

        /// <summary>
        /// Overrides must call the base first, because PaymentLayout and the private fields are
        /// assigned here.
        /// </summary>
        protected virtual void InitControls()
        {
            _changeNumberButton = FindViewById<Button>(Resource.Id.ChangeNumberBtn);
            _changeEmailButton = FindViewById<Button>(Resource.Id.ChangeEmailBtn);
            _emailTextInputEditText = FindViewById<TextInputEditText>(Resource.Id.EmailTextInputEditText);
            _numberTextInputEditText = FindViewById<TextInputEditText>(Resource.Id.NumberTextInputEditText);
            _view = FindViewById(Resource.Id.view);
            PaymentLayout = FindViewById<LinearLayout>(Resource.Id.PaymentLayout);
        }

        /// <summary>
        /// All four bindings are one way, from view model to view, so this view never writes these
        /// values back.
        /// </summary>
        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TViewModel> set)
        {
            set.Bind(this).For(view => view.IsEmailEditable).To(viewModel => viewModel.IsEmailEditable).OneWay();
            set.Bind(this).For(view => view.IsNumberEditable).To(viewModel => viewModel.IsNumberEditable).OneWay();
            set.Bind(this).For(view => view.ChangeEmailKeyboardInteraction).To(viewModel => viewModel.ChangeEmailKeyboardInteraction).OneWay();
            set.Bind(this).For(view => view.ChangeNumberKeyboardInteraction).To(viewModel => viewModel.ChangeNumberKeyboardInteraction).OneWay();
        }

        private void ChangeEmailKeyboardInteractionOnRequested(object sender, MvxValueEventArgs<bool> e) => HandleKeyboardForEditText(e.Value, _emailTextInputEditText);

        private void ChangeNumberKeyboardInteractionOnRequested(object sender, MvxValueEventArgs<bool> e) => HandleKeyboardForEditText(e.Value, _numberTextInputEditText);

        /// <summary>
        /// With false, hides the keyboard using the window token of the generic view. With true, it
        /// first focuses the given field so the keyboard opens for that field, then asks for the
        /// keyboard with the implicit flag. For example, true from the email interaction focuses
        /// the email field and shows the keyboard.
        /// </summary>
        private void HandleKeyboardForEditText(bool shouldStartEditing, View textInputEditText)
        {
            if (!shouldStartEditing)
            {
                // The using block disposes the managed wrapper for the system service after its
                // single call.
                using (var imm = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService))
                {
                    imm.HideSoftInputFromWindow(_view.WindowToken, 0);
                }
            }
            else
            {
                textInputEditText.RequestFocus();
                using (var imm = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService))
                {
                    imm.ShowSoftInput(textInputEditText, ShowFlags.Implicit);
                }
            }
        }
    }
}
