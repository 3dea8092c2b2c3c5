/*
 * Portrait-locked consents activity kept in the back stack (NoHistory is false, the Android
 * default); on create it inflates its layout, sets up the toolbar and then binds controls.
 */
using RalbeFen.Core.ViewModel.Consents;
using Android.App;
using Android.Content.PM;
namespace RalbeFen.Droid.Views.Consents
{
    [Activity(Label = nameof(ConsentsView), NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConsentsView : BaseView<ConsentsViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_consents);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
            BindControls();
        }
    }
}
