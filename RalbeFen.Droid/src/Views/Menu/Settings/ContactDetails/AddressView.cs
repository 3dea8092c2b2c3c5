/*
 * Contact details screen in portrait that inflates view_contact_details, sets up the toolbar and
 * binds to AddressViewModel.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails;

namespace RalbeFen.Droid.Views.Menu.Settings.ContactDetails
{
    [Activity(Label = "AddressView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddressView : BaseView<AddressViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_contact_details);
            InitToolbar();
            BindControls();
        }
    }
}
