/*
 * Portrait-only activity for PaymentRegulationsViewModel. OnCreate lets BaseView do its setup
 * first and afterwards calls BindControls to link the screen to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments.Summary;

namespace RalbeFen.Droid.Views.Payments
{
    [Activity(Label = "PaymentRegulationsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentRegulationsView : BaseView<PaymentRegulationsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
