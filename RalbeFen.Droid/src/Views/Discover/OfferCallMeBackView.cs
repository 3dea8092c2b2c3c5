using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Droid.Views.Contact;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// The offer's call-back on the click-to-call page, as CallView shows it: the call back is
    /// registered once the page reports its config.
    /// </summary>
    [Activity(Label = "OfferCallMeBackView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OfferCallMeBackView : BaseCallView<OfferCallMeBackViewModel, string>
    {
        protected override int GetContentViewId() => Resource.Layout.activity_webview;
    }
}
