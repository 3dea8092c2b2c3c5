/*
 * Portrait-only activity for OfferGbForMsisdnsChooseNumberViewModel with no logic of its own:
 * after the base OnCreate it only binds the controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.ChangeProduct;

namespace RalbeFen.Droid.Views.ChangeProduct
{
    [Activity(Label = "OfferGbForMsisdnsChooseNumberView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OfferGbForMsisdnsChooseNumberView : BaseView<OfferGbForMsisdnsChooseNumberViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
