/*
 * Portrait screen for choosing a number; on creation it runs base setup, inflates its layout, sets
 * up the toolbar and binds controls last, once the layout and toolbar are in place.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.ViewPager.Widget;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Droid.Adapters;
using RalbeFen.Droid.Presenters.Attributes;
using System.Linq.Expressions;

namespace RalbeFen.Droid.Views.Contact.Support;

[Activity(
    Label = "MainViewModel",
    ScreenOrientation = ScreenOrientation.Portrait,
    NoHistory = false)]
public class ChooseNumberView : BaseView<ChooseNumberViewModel>
{
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        SetContentView(Resource.Layout.view_choose_number);

        InitToolbar();
        BindControls();
    }
}
