/*
 * Portrait-only activity for VasContractDetailsViewModel. It adds no behaviour of its own: it
 * calls the base OnCreate and then BindControls, always in that order.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Details;

namespace RalbeFen.Droid.Views.Details
{
    [Activity(Label = "VasContractDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VasContractDetailsView : BaseView<VasContractDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
