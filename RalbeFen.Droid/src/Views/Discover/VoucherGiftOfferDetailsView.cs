/*
 * Portrait-only activity for VoucherGiftOfferDetailsViewModel. The base OnCreate runs first, and
 * then BindControls wires the layout to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Droid.Views.Discover
{
    [Activity(Label = "VoucherGiftOfferDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VoucherGiftOfferDetailsView : BaseView<VoucherGiftOfferDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
