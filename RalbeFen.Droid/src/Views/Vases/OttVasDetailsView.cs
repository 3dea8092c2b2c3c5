/*
 * Portrait-locked activity for OttVasDetailsViewModel; OnCreate runs BaseView's own setup first
 * and only then BindControls, adding nothing else to the base.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Vases;

namespace RalbeFen.Droid.Views.Vases
{
    [Activity(Label = "OttVasDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OttVasDetailsView : BaseView<OttVasDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
