/*
 * Portrait-locked activity for VasPackageConfirmModificationViewModel, marked with
 * BottomAnimationPresentation; OnCreate runs BaseView's setup first and then BindControls, and the
 * class adds nothing else to its base.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Vases
{
    [Activity(Label = "VasPackageConfirmModificationView", ScreenOrientation = ScreenOrientation.Portrait)]
    [BottomAnimationPresentation]
    public class VasPackageConfirmModificationView : BaseView<VasPackageConfirmModificationViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
