/*
 * Portrait-only activity for FerbExchangeViewModel. It runs the base OnCreate and then
 * BindControls, adding no behaviour beyond that shared start-up sequence.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Ferb;

namespace RalbeFen.Droid.Views.Ferb
{
    [Activity(Label = "FerbExchangeView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FerbExchangeView : BaseView<FerbExchangeViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
