/*
 * Portrait activity for NoInternetViewModel with a toolbar. The back button runs the view model's
 * SecondCommand and skips the default back handling, because base.OnBackPressed is never called.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.NoInternet;

namespace RalbeFen.Droid.Views.NoInternet
{
    [Activity(Label = "NoInternetView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class NoInternetView : BaseView<NoInternetViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.NoInternetView);

            InitToolbar();
        }

        public override async void OnBackPressed()
        {
            await ViewModel.SecondCommand.ExecuteAsync();
        }
    }
}
