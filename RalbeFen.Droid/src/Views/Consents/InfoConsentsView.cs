/*
 * Portrait-locked activity for the consents info screen, kept in history like the other consent
 * screens; on create it inflates view_InfoConsents and sets up the toolbar, with no control
 * binding.
 */
using RalbeFen.Core.ViewModel.Consents;
using Android.App;
using Android.Content.PM;
using RalbeFen.Droid.Presenters.Attributes;


namespace RalbeFen.Droid.Views.Consents
{
    [Activity(Label = nameof(InfoConsentsView), NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class InfoConsentsView : BaseView<InfoConsentsViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_InfoConsents);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }
    }
}
