/*
 * Shows the BLIK code entry screen, where the code is typed with ten digit keys and a delete key
 * drawn in the layout. The system keyboard is suppressed on the code field. OnCreate inflates the
 * layout, Initialize finds the field and every key by id, and BindAdditionalControls ties each
 * key's click to the view model's NumpadCommand with a fixed integer parameter.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using RalbeFen.Core.ViewModel;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding;
using RalbeFen.Core.ViewModel.Payments;
using System.Net.Http;
using RalbeFen.Core.ViewModel.Payments.Blik;
using Android.Graphics;
using RalbeFen.Droid.Controls;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    [Activity(Label = "PaymentBlikCodeView", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = false)]
    public class PaymentBlikCodeView : BaseView<BlikCodeViewModel>
    {
        /// <summary>
        /// Code field whose soft keyboard is turned off in Initialize. The digit keys are bound to
        /// the view model command rather than to this field.
        /// </summary>
        private CodeTextInput _entry;
        private TextView _key1;
        private TextView _key2;
        private TextView _key3;
        private TextView _key4;
        private TextView _key5;
        private TextView _key6;
        private TextView _key7;
        private TextView _key8;
        private TextView _key9;
        private TextView _key0;
        private ImageView _keyDel;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Must precede Initialize, because FindViewById only finds views in the inflated
            // layout and would otherwise return null.
            SetContentView(Resource.Layout.view_payment_blik_insert_code);

            InitToolbar();
            // Runs before BindControls so the key fields already hold their views when any binding
            // reads them.
            Initialize();
            BindControls();
        }

        private void Initialize()
        {
            _entry = FindViewById<CodeTextInput>(Resource.Id.editPaymentBlikCode);
            // Focusing the field no longer raises the system keyboard, leaving the key views as
            // the input surface.
            _entry.ShowSoftInputOnFocus = false;
            _key1 = FindViewById<TextView>(Resource.Id.key1);
            _key2 = FindViewById<TextView>(Resource.Id.key2);
            _key3 = FindViewById<TextView>(Resource.Id.key3);
            _key4 = FindViewById<TextView>(Resource.Id.key4);
            _key5 = FindViewById<TextView>(Resource.Id.key5);
            _key6 = FindViewById<TextView>(Resource.Id.key6);
            _key7 = FindViewById<TextView>(Resource.Id.key7);
            _key8 = FindViewById<TextView>(Resource.Id.key8);
            _key9 = FindViewById<TextView>(Resource.Id.key9);
            _key0 = FindViewById<TextView>(Resource.Id.key0);
            _keyDel = FindViewById<ImageView>(Resource.Id.keyDel);
        }

        /// <summary>
        /// Each of the eleven key views binds its click to NumpadCommand with its own parameter:
        /// tapping key7 executes the command with 7, and key0 passes 0.
        /// </summary>
        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, BlikCodeViewModel> set)
        {
            set.Bind(_key1).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(1).OneWay();
            set.Bind(_key2).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(2).OneWay();
            set.Bind(_key3).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(3).OneWay();
            set.Bind(_key4).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(4).OneWay();
            set.Bind(_key5).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(5).OneWay();
            set.Bind(_key6).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(6).OneWay();
            set.Bind(_key7).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(7).OneWay();
            set.Bind(_key8).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(8).OneWay();
            set.Bind(_key9).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(9).OneWay();
            set.Bind(_key0).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(0).OneWay();
            // The delete key passes -1, a value outside the digit range 0 to 9.
            set.Bind(_keyDel).For(v => v.BindClick()).To(viewModel => viewModel.NumpadCommand).CommandParameter(-1).OneWay();
        }
    }
}
