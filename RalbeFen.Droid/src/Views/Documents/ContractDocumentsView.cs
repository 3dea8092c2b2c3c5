/*
 * Portrait-only activity for ContractDocumentsViewModel. OnCreate runs BaseView's setup and then
 * BindControls, leaving all screen logic to the base class and view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Documents;

namespace RalbeFen.Droid.Views.Documents
{
    [Activity(Label = "ContractDocumentsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContractDocumentsView : BaseView<ContractDocumentsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            BindControls();
        }
    }
}
