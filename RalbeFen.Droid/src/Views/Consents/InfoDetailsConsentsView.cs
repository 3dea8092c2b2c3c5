/*
 * Portrait-locked activity for the consent details screen, kept in the back stack since NoHistory
 * is false; on create it inflates view_InfoDetailsConsents and the toolbar, binding no controls.
 */
using RalbeFen.Core.ViewModel.Consents;
using Android.App;
using Android.Content.PM;
namespace RalbeFen.Droid.Views.Consents
{
    [Activity(Label = nameof(InfoDetailsConsentsView), NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class InfoDetailsConsentsView : BaseView<InfoDetailsConsentsViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_InfoDetailsConsents);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }
    }
}
