/*
 * An app bar that inflates its own layout and reroutes its children. The view with the
 * collapsing_toolbar id is kept as the toolbar and added normally; every other child is placed
 * inside the toolbar's linear_top LinearLayout, so the toolbar has to be added before any other
 * child.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Google.Android.Material.AppBar;

namespace RalbeFen.Droid.Controls.Layouts
{
    public sealed class MoFloatingAppBarLayout : AppBarLayout
    {
        private AndroidX.AppCompat.Widget.Toolbar _toolbar;
        public MoFloatingAppBarLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Inflate(context, Resource.Layout.mo_appbarlayout, this);
            // Clearing the outline provider leaves the bar with no outline, so elevation casts no
            // shadow.
            OutlineProvider = null;
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            if (child.Id == Resource.Id.collapsing_toolbar)
            {
                _toolbar = (AndroidX.AppCompat.Widget.Toolbar)child;
                base.AddView(child, index, @params);
                return;
            }

            var linearLayout = _toolbar.FindViewById<LinearLayout>(Resource.Id.linear_top);
            // If the toolbar has no linear_top view, the child is not added anywhere.
            linearLayout?.AddView(child, @params);
        }
    }
}
