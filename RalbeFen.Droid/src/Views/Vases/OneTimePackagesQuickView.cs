/*
 * Displays the one-time packages quick view: it loads its layout, sets up the toolbar and binds
 * controls, and relies on the base view for everything else.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Views;
using RalbeFen.Core.ViewModel.Vases;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Views.Vases
{
    [BottomAnimationPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "OneTimePackagesQuickView")]
    public class OneTimePackagesQuickView: BaseView<OneTimePackagesQuickViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_one_time_packages_quickview);

            InitToolbar();

            // Binding comes after the layout is set, so the views it binds already exist.
            BindControls();

        }

    }


}
