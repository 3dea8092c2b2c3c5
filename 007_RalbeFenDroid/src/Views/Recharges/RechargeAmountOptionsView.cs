using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Droid.Views.Recharges
{
    [Activity(Label = "RechargeAmountOptionsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RechargeAmountOptionsView : BaseView<RechargeAmountOptionsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
