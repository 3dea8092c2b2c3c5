/*
 * Call screen that takes all web-view and bridge behaviour from BaseCallView and supplies only the
 * shared web-view layout.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Contact.Support;
using RalbeFen.Droid.Utils.WebViewUtils;

namespace RalbeFen.Droid.Views.Contact.Support;

[Activity(
    Label = "CallView",
    ScreenOrientation = ScreenOrientation.Portrait,
    NoHistory = false)]
public class CallView : BaseCallView<CallViewModel, CallArgs>
{
    protected override int GetContentViewId() => Resource.Layout.activity_webview;
}
