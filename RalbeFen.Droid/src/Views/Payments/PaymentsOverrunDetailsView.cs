/*
 * Portrait-only activity for PaymentsOverrunDetailsViewModel. OnCreate runs BaseView's setup and
 * then BindControls, which attaches the view model's bindings to the controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments.Invoices;

namespace RalbeFen.Droid.Views.Payments
{
    [Activity(Label = "PaymentsOverrunDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentsOverrunDetailsView : BaseView<PaymentsOverrunDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
