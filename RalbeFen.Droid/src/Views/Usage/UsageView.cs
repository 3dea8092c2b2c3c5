/*
 * Portrait-locked activity for UsageViewModel; OnCreate runs the BaseView setup first and then
 * BindControls, with nothing else of its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Usage;

namespace RalbeFen.Droid.Views.Usage
{
    [Activity(Label = "UsageView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class UsageView : BaseView<UsageViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
