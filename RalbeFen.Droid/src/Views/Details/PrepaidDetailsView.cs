/*
 * Portrait-only activity for PrepaidDetailsViewModel. Its only work is the usual two-step start:
 * the base OnCreate first, then BindControls to attach the view model's bindings.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Details;

namespace RalbeFen.Droid.Views.Details
{
    [Activity(Label = "PrepaidDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PrepaidDetailsView : BaseView<PrepaidDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
