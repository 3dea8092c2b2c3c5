/*
 * Builds, shows and dismisses tooltip views, keeping at most one per anchor view id. Show creates
 * a TextView, tints its background, adds it to the root view, works out its screen position and
 * moves it there by translation, then runs the pop-up animation. Each tip is tracked in _tipsMap
 * under its anchor id, and the same id is stored in the tip's Tag. Dismiss removes that entry and
 * starts the pop-out animation, and the optional Listener is told once the animation ends.
 */
using Android.Animation;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using RalbeFen.Droid.Controls.Tooltip.Adapters;
using RalbeFen.Droid.Controls.Tooltip.Listeners;
using RalbeFen.Droid.Controls.Tooltip.Providers;
using RalbeFen.Droid.Controls.Tooltip.Utils;
using System.Collections.Generic;

namespace RalbeFen.Droid.Controls.Tooltip
{
    public class TooltipsManager
    {
        const int ANIMATION_DURATION = 400;

        /// <summary>
        /// Null when the parameterless constructor is used; the dismiss adapter checks for this
        /// with a null-conditional.
        /// </summary>
        public BaseTipListener Listener { get; }

        /// <summary>
        /// Keyed by anchor view id, which is also stored in each tip's Tag.
        /// </summary>
        readonly Dictionary<int, View> _tipsMap = new Dictionary<int, View>();

        public TooltipsManager() { }

        public TooltipsManager(BaseTipListener listener)
        {
            Listener = listener;
        }

        public void Show(Tooltip tooltip)
        {
            View tipView = Create(tooltip);

            if (tipView == null)
                return;

            // When Create returns a tip that already exists for this anchor, the pop-up animation
            // replays on it from alpha 0.
            TooltipAnimations.Popup(tipView, ANIMATION_DURATION).Start();
        }

        public void Dismiss(View tipView, bool byUser)
        {
            // Tips that are Invisible (never shown) or Gone (already popped out) are ignored.
            if (tipView == null || !IsVisible(tipView))
                return;

            int key = (int)tipView.Tag;

            // The entry is removed before the animation runs, so a Show for the same anchor during
            // the pop-out builds a new tip.
            _tipsMap.Remove(key);
            AnimateDismiss(tipView, byUser);
        }

        View Create(Tooltip tooltip)
        {
            // If the anchor or root view is missing, nothing is created and Show returns without
            // doing anything.
            if (tooltip.AnchorView == null || tooltip.RootView == null)
                return null;

            // An existing tip is returned unchanged, and the new tooltip's settings are ignored.
            if (_tipsMap.ContainsKey(tooltip.AnchorView.Id))
                return _tipsMap.GetValueOrDefault(tooltip.AnchorView.Id);

            TextView tipView = CreateTipView(tooltip);
            BackgroundConstructor.SetBackground(tipView, tooltip);

            // The tip is attached before positioning, because CoordinatesFinder changes its
            // LayoutParameters and reads its location on screen.
            tooltip.RootView.AddView(tipView);

            Android.Graphics.Point position = CoordinatesFinder.GetCoordinates(tipView, tooltip);

            MoveTipToCorrectPosition(tipView, position);

            tipView.SetOnClickListener(new TooltipClickListener(this));

            int key = tooltip.AnchorView.Id;
            // Dismiss and DismissAnimatorListenerAdapter both read this tag back as an int.
            tipView.Tag = key;

            _tipsMap.Add(key, tipView);

            return tipView;
        }

        void AnimateDismiss(View view, bool byUser)
        {
            TooltipAnimations.Popout(view, ANIMATION_DURATION, new DismissAnimatorListenerAdapter(this, view, byUser)).Start();
        }

        static TextView CreateTipView(Tooltip tooltip)
        {
            TextView tipView = new TextView(tooltip.Context);

            if (tooltip.Height != null)
                tipView.SetMaxHeight(tooltip.Height.Value);

            if (tooltip.Width != null)
                tipView.SetMaxWidth(tooltip.Width.Value);

            tipView.SetTextColor(tooltip.TextColor);
            tipView.SetTextSize(ComplexUnitType.Px, tooltip.TextSize);
            tipView.SetText(tooltip.Message.ToCharArray(), 0, tooltip.Message.Length);
            // Invisible keeps the tip in layout so it can be measured and positioned, while hiding
            // it until Popup makes it visible.
            tipView.Visibility = ViewStates.Invisible;
            tipView.Gravity = tooltip.TextGravity;

            SetTipViewElevation(tipView, tooltip);

            return tipView;
        }

        static void SetTipViewElevation(View tipView, Tooltip tooltip)
        {
            // An elevation of zero or below leaves the tip flat, with the default outline
            // provider.
            if (tooltip.Elevation <= 0)
                return;

            tipView.OutlineProvider = new TooltipViewOutlineProvider();
            tipView.Elevation = tooltip.Elevation;
        }

        /// <summary>
        /// Translation is the target point minus the tip's current screen position; for example,
        /// target (200,500) with the tip at (0,80) gives TranslationX 200 and TranslationY 420.
        /// </summary>
        static void MoveTipToCorrectPosition(View tipView, Android.Graphics.Point point)
        {
            Coordinates tipViewCoordinates = new Coordinates(tipView);

            int diffX = point.X - tipViewCoordinates.Left;
            int diffY = point.Y - tipViewCoordinates.Top;

            tipView.TranslationX = diffX;
            tipView.TranslationY = diffY;
        }

        static bool IsVisible(View tipView)
        {
            return tipView.Visibility == ViewStates.Visible;
        }
    }
}
