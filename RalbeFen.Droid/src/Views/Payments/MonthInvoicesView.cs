/*
 * Portrait-only activity for MonthInvoicesViewModel. It only runs the base OnCreate and then
 * BindControls, which wires the layout to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Payments.Invoices;

namespace RalbeFen.Droid.Views.Payments
{
    [Activity(Label = "MonthInvoicesView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MonthInvoicesView : BaseView<MonthInvoicesViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
