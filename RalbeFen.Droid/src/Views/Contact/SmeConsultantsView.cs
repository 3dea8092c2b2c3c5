/*
 * Portrait-only activity for SmeConsultantsViewModel; after the base creation it only binds its
 * controls, with no logic of its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Contact.Sme;

namespace RalbeFen.Droid.Views.Contact
{
    [Activity(Label = "SmeConsultantsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SmeConsultantsView : BaseView<SmeConsultantsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
