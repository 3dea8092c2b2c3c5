/*
 * Portrait-only activity for DocumentsSortViewModel. It uses the common start-up order: base
 * OnCreate first, then BindControls to attach bindings to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Documents;

namespace RalbeFen.Droid.Views.Documents
{
    [Activity(Label = "DocumentsSortView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DocumentsSortView : BaseView<DocumentsSortViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
