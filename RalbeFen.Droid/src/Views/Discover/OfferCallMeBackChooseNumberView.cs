/*
 * Portrait-only activity for OfferCallMeBackChooseNumberViewModel. The base OnCreate runs before
 * BindControls, and nothing else is added, so all behaviour lives in BaseView and the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Droid.Views.Discover
{
    [Activity(Label = "OfferCallMeBackChooseNumberView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OfferCallMeBackChooseNumberView : BaseView<OfferCallMeBackChooseNumberViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
