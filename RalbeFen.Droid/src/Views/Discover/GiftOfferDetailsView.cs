using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Args;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// The gift's details. The view model swaps in the values of a new gift status only when the
    /// view is done with the gift animation; no animation is drawn here, so that is at once.
    /// </summary>
    [Activity(Label = "GiftOfferDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class GiftOfferDetailsView : BaseView<GiftOfferDetailsViewModel>
    {
        private IMvxInteraction<GiftAnimationInteractionArgs> _giftAnimationInteraction;

        public IMvxInteraction<GiftAnimationInteractionArgs> GiftAnimationInteraction
        {
            get => _giftAnimationInteraction;
            set => InteractionHelpers.SetInteraction(ref _giftAnimationInteraction, value, OnGiftAnimationInteractionRequested);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, GiftOfferDetailsViewModel> set)
        {
            set.Bind<GiftOfferDetailsView>(this).For(view => view.GiftAnimationInteraction).To(viewModel => viewModel.GiftAnimationInteraction).OneWay();
        }

        protected override void OnDestroy()
        {
            GiftAnimationInteraction = null;
            base.OnDestroy();
        }

        private void OnGiftAnimationInteractionRequested(object sender, MvxValueEventArgs<GiftAnimationInteractionArgs> e) =>
            e.Value.OnAnimationFinished?.Invoke();
    }
}
