/*
 * Portrait-only activity for QuickRechargeNumberViewModel. The base OnCreate finishes before
 * BindControls is called, and all other behaviour comes from BaseView and the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Droid.Views.Recharges
{
    [Activity(Label = "QuickRechargeNumberView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuickRechargeNumberView : BaseView<QuickRechargeNumberViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
