/*
 * Portrait-only activity for SupportTopicsViewModel whose setup is the base creation followed by
 * the binding of controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Contact.Support;

namespace RalbeFen.Droid.Views.Contact.Support
{
    [Activity(Label = "SupportTopicsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SupportTopicsView : BaseView<SupportTopicsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
