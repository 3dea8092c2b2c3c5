/*
 * Portrait-only activity for ChangeProductViewModel; its whole setup is the base creation followed
 * by the binding of controls.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.ChangeProduct;

namespace RalbeFen.Droid.Views.ChangeProduct
{
    [Activity(Label = "ChangeProductView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChangeProductView : BaseView<ChangeProductViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
