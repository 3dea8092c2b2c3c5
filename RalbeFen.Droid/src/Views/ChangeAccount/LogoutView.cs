/*
 * Portrait-locked logout activity shown with the bottom-animation attribute; on create it inflates
 * the logout layout and sets up the toolbar, leaving back press to the inherited handling.
 */
using RalbeFen.Core.ViewModel.ChangeAccount;
using Android.App;
using Android.Content.PM;
using RalbeFen.Droid.Presenters.Attributes;
namespace RalbeFen.Droid.Views.ChangeAccount
{
    [BottomAnimationPresentation]
    [Activity(Label = nameof(LogoutView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class LogoutView : BaseView<LogoutViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_logout);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }
    }
}
