/*
 * Card view for the app-rate view model, registered for Java as AppRateView, whose only member
 * supplies the view_app_rate layout id.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using RalbeFen.Core.ViewModel.AppRate;

namespace RalbeFen.Droid.Views.AppRate
{
    [Register("AppRateView")]
    public class AppRateView : BaseCardFragmentView<AppRateViewModel>
    {
#pragma warning disable CA1416
        protected override int ResourceLayoutId => Resource.Layout.view_app_rate;
#pragma warning restore CA1416
        }
}
