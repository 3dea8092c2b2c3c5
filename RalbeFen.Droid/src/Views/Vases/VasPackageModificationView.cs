/*
 * Portrait-locked activity for VasPackageModificationViewModel; OnCreate runs BaseView's own setup
 * first and only then BindControls, adding nothing else to the base class.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Vases;

namespace RalbeFen.Droid.Views.Vases
{
    [Activity(Label = "VasPackageModificationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VasPackageModificationView : BaseView<VasPackageModificationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
