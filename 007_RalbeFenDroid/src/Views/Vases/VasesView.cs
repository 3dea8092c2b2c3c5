using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Vases;

namespace RalbeFen.Droid.Views.Vases
{
    [Activity(Label = "VasesView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VasesView : BaseView<VasesViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
