using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Lock;

namespace RalbeFen.Droid.Views.Lock
{
    [Activity(Label = "LockView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LockView : BaseView<LockViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
