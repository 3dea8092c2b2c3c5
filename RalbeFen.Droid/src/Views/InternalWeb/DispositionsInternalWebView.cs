/*
 * Portrait-locked Android activity for DispositionsInternalWebViewModel, shown with the bottom
 * animation presentation; all loading and download handling comes from BaseInternalWebView, and it
 * declares no members.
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
    [BottomAnimationPresentation]
    [Activity(Label = "DispositionsInternalWebView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DispositionsInternalWebView : BaseInternalWebView<DispositionsInternalWebViewModel>
    {
    }
}
