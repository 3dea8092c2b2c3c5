/*
 * Portrait-only activity for DiagnosticsViewModel. OnCreate hands setup to BaseView and then calls
 * BindControls, so all screen behaviour comes from the base class and the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Diagnostics;

namespace RalbeFen.Droid.Views.Diagnostics
{
    [Activity(Label = "DiagnosticsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DiagnosticsView : BaseView<DiagnosticsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
