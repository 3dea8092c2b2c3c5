/*
 * Portrait-locked Android activity for InternalWebChildViewModel, shown with no animation; it
 * declares no members and takes all loading and download handling from BaseInternalWebView.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.Content.PM;
using MvvmCross;
using Android.Content;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Core.ViewModel.InternalWeb;

namespace RalbeFen.Droid.Views.InternalWeb
{
    [NoAnimationPresentation]
    [Activity(Label = "InternalChildWebView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InternalChildWebView : BaseInternalWebView<InternalWebChildViewModel>
    {
    }
}
