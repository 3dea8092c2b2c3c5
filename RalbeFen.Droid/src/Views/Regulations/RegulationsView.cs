/*
 * Portrait-only activity for RegulationsViewModel. It uses the common order of base OnCreate
 * followed by BindControls, which wires the layout to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Regulations;

namespace RalbeFen.Droid.Views.Regulations
{
    [Activity(Label = "RegulationsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegulationsView : BaseView<RegulationsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
