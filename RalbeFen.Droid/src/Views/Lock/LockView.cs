using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Lock;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Lock
{
    /// <summary>
    /// The PIN screen: each digit added is checked by the view model, which acts once the PIN is
    /// complete (sets it, asks for it again, or unlocks).
    /// </summary>
    [Activity(Label = "LockView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LockView : BaseView<LockViewModel>
    {
        private IMvxInteraction<DisplayInteractionArgs> _displayChange;

        public IMvxInteraction<DisplayInteractionArgs> DisplayChange
        {
            get => _displayChange;
            set => InteractionHelpers.SetInteraction(ref _displayChange, value, OnDisplayChange);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }

        protected override void OnDestroy()
        {
            DisplayChange = null;
            base.OnDestroy();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, LockViewModel> set)
        {
            set.Bind<LockView>(this).For(view => view.DisplayChange).To(viewModel => viewModel.DisplayChange).OneWay();
        }

        private void OnDisplayChange(object sender, MvxValueEventArgs<DisplayInteractionArgs> e)
        {
            // Not awaited: the validation may open another screen and wait for its result.
            if (e.Value.PinChangeType == PinChangeType.AddDigit)
                _ = ViewModel.ValidatePin();
        }
    }
}
