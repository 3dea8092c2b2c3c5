/*
 * Portrait-only activity for RechargeNumberChangeNewViewModel. OnCreate completes BaseView's setup
 * and then calls BindControls to connect its controls to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Droid.Views.Recharges
{
    [Activity(Label = "RechargeNumberChangeNewView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RechargeNumberChangeNewView : BaseView<RechargeNumberChangeNewViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
