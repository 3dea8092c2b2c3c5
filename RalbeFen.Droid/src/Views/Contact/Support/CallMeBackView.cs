/*
 * Portrait call-me-back screen shown with a bottom animation; on creation it runs base setup,
 * inflates its layout and then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Contact.Support;

[BottomAnimationPresentation]
[Activity(
    Label = "CallMeBackView",
    ScreenOrientation = ScreenOrientation.Portrait,
    NoHistory = false)]
public class CallMeBackView : BaseView<CallMeBackViewModel>
{
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        SetContentView(Resource.Layout.view_call_me_back);

        InitToolbar();
    }
}
