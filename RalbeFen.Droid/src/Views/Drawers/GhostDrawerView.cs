/*
 * Portrait-only activity for GhostDrawerViewModel, marked with BottomAnimationPresentation for the
 * presenter. OnCreate completes the base setup before calling BindControls to connect the view
 * model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Drawers;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Drawers
{
    [Activity(Label = "GhostDrawerView", ScreenOrientation = ScreenOrientation.Portrait)]
    [BottomAnimationPresentation]
    public class GhostDrawerView : BaseView<GhostDrawerViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
