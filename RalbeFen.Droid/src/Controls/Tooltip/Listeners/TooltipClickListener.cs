/*
 * Click listener attached to each tip view; a click on the tip dismisses it through the manager,
 * marked as done by the user.
 */
using Android.Views;
using System;

namespace RalbeFen.Droid.Controls.Tooltip.Listeners
{
    public class TooltipClickListener : Java.Lang.Object, View.IOnClickListener
    {
        TooltipsManager _instance;

        public void OnClick(View view)
        {
            _instance.Dismiss(view, true);
        }

        public TooltipClickListener(TooltipsManager tooltipManager)
        {
            _instance = tooltipManager;
        }
    }
}
