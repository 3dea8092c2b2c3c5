/*
 * Portrait-locked activity for the old-consent view model that stays in the back stack; on create
 * it inflates view_OldConsents, sets up the toolbar and binds controls in that order.
 */
using RalbeFen.Core.ViewModel.Consents;
using Android.App;
using Android.Content.PM;
namespace RalbeFen.Droid.Views.Consents
{
    [Activity(Label = nameof(OldConsentView), NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class OldConsentView : BaseView<OldConsentViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_OldConsents);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
            BindControls();
        }
    }
}
