/*
 * Portrait-locked activity for VasDetailsGbDonationViewModel; OnCreate runs BaseView's own setup
 * first and only then BindControls, adding nothing else to the base.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Vases;

namespace RalbeFen.Droid.Views.Vases
{
    [Activity(Label = "VasDetailsGbDonationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VasDetailsGbDonationView : BaseView<VasDetailsGbDonationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
