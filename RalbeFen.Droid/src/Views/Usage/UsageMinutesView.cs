/*
 * Portrait-locked activity backed by UsageMinutesViewModel; OnCreate lets BaseView finish its own
 * setup before BindControls runs, and adds no other behavior.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Usage.Details;

namespace RalbeFen.Droid.Views.Usage
{
    [Activity(Label = "UsageMinutesView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class UsageMinutesView : BaseView<UsageMinutesViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
