/*
 * Portrait-only activity for TransferPiggyViewModel. OnCreate hands setup to BaseView and then
 * calls BindControls to link the layout to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Recharges;

namespace RalbeFen.Droid.Views.Recharges
{
    [Activity(Label = "TransferPiggyView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class TransferPiggyView : BaseView<TransferPiggyViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
