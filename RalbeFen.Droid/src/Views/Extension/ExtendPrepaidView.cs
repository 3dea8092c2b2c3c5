/*
 * Portrait-only activity for ExtendPrepaidViewModel. OnCreate hands initialisation to BaseView and
 * then calls BindControls, so controls are bound only after the base setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Extension;

namespace RalbeFen.Droid.Views.Extension
{
    [Activity(Label = "ExtendPrepaidView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ExtendPrepaidView : BaseView<ExtendPrepaidViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
