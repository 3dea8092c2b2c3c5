/*
 * Portrait-only activity for OtherDocumentsViewModel. Nothing is added beyond the base OnCreate
 * followed by BindControls, which connects the controls to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Documents;

namespace RalbeFen.Droid.Views.Documents
{
    [Activity(Label = "OtherDocumentsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OtherDocumentsView : BaseView<OtherDocumentsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
