/*
 * Portrait activity for ChooseSupportViewModel that, after the base OnCreate runs, only inflates
 * the choose-support layout and sets up the toolbar; it declares no bindings or handlers.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Contact.Support;

namespace RalbeFen.Droid.Views.Contact.Support
{
    [Activity(Label = "ChooseSupportView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChooseSupportView : BaseView<ChooseSupportViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_details_chooseSupport);
            InitToolbar();
        }
    }
}
