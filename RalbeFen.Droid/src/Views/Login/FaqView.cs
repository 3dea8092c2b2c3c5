/*
 * Shows the FAQ list screen in portrait. It inflates the shared list layout, sets up the toolbar
 * and binds to FaqViewModel, and has no controls of its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Login;
using MvvmCross.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Login
{
    [Activity(Label = "FaqView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FaqView : BaseView<FaqViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_list);
            InitToolbar();
            BindControls();
        }
    }
}
