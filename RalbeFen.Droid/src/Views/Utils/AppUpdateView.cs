/*
 * Portrait-locked activity for AppUpdateViewModel that carries the BottomAnimationPresentation
 * attribute; OnCreate runs BaseView's setup first, then BindControls, and adds nothing else.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Utils;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Utils
{
    [Activity(Label = "AppUpdateView", ScreenOrientation = ScreenOrientation.Portrait)]
    [BottomAnimationPresentation]
    public class AppUpdateView : BaseView<AppUpdateViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
