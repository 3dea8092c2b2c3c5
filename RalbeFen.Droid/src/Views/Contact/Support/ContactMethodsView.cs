/*
 * Shows the contact methods screen as a portrait activity, setting its layout before initializing
 * the toolbar found in that layout.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Contact.Support;

/// <summary>
/// NoHistory is left unset, so the Android default keeps this activity on the back stack.
/// </summary>
[Activity(
    Label = "ContactMethodsView",
    ScreenOrientation = ScreenOrientation.Portrait)]
public class ContactMethodsView : BaseView<ContactMethodsViewModel>
{
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        SetContentView(Resource.Layout.view_contact_methods);

        InitToolbar();
    }
}
