/*
 * Portrait-locked web activity for InternalWebViewModel, shown with the bottom animation
 * presentation, that adds an IsArrowShown flag whose setter stores the value and then raises
 * IsArrowShownChange.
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
    [Activity(Label = "InternalWebView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InternalWebView : BaseInternalWebView<InternalWebViewModel>
    {
        private bool _isArrowShown;

        /// <summary>
        /// Raised on every assignment of IsArrowShown; IsArrowShownMvxTargetBinding passes it on to
        /// the view model.
        /// </summary>
        public event EventHandler<bool> IsArrowShownChange;

        public bool IsArrowShown
        {
            get => _isArrowShown;
            // The field is set before the event fires, so a handler that reads IsArrowShown sees
            // the new value; when nothing is subscribed, no event is raised.
            set
            {
                _isArrowShown = value;
                IsArrowShownChange?.Invoke(this, value);
            }
        }
    }
}
