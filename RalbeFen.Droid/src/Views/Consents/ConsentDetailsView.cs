/*
 * Portrait-only activity showing ConsentDetailsViewModel; after the base creation it binds
 * controls and does nothing else.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Consents;

namespace RalbeFen.Droid.Views.Consents
{
    [Activity(Label = "ConsentDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConsentDetailsView : BaseView<ConsentDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
