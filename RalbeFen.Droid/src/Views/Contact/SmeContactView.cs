/*
 * Portrait-only activity for SmeContactViewModel; it binds controls once the base OnCreate has
 * run.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Contact.Sme;

namespace RalbeFen.Droid.Views.Contact
{
    [Activity(Label = "SmeContactView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SmeContactView : BaseView<SmeContactViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
