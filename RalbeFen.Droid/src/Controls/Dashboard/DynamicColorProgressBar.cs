/*
 * Draws a progress bar whose tint follows the value: one of three theme colours for the ranges 0
 * to 39, 40 to 69 and 70 to 100. Setting ProgressPercent animates the bar to the new value and
 * then recolours it.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using RalbeFen.Droid.Utils.Extensions;
using System;

namespace RalbeFen.Droid.Controls.Dashboard
{
    public class DynamicColorProgressBar : ProgressBar
    {
        public int ProgressPercent
        {
            get => Progress;
            set
            {
                // Equal values return early, so neither the animation nor the recolouring runs
                // again.
                if (Progress == value)
                    return;

                SetProgress(value, true);
                // Runs after SetProgress because the colour is chosen from the Progress value that
                // was just stored.
                SetProgressColor();
            }
        }

        protected DynamicColorProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public DynamicColorProgressBar(Context context) 
            : base(context)
        {
        }

        public DynamicColorProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public DynamicColorProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) 
            : base(context, attrs, defStyleAttr)
        {
        }

        public DynamicColorProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) 
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        private void SetProgressColor()
        {
            // For example, a progress of 55 falls in the 40 to 69 band and takes that band's theme
            // colour.
            var color = GetColorForProgress(ProgressPercent);
            ProgressTintList = ColorStateList.ValueOf(color);
        }

        private Color GetColorForProgress(int progress)
        {
            if (progress >= 70 && progress <= 100)
                return Context.GetThemeAttributeColor(2130969897);
            if (progress >= 40 && progress <= 69)
                return Context.GetThemeAttributeColor(2130969896);
            if (progress >= 0 && progress <= 39)
                return Context.GetThemeAttributeColor(2130969893);

            // Any value outside 0 to 100, such as -1, ends here and throws.
            throw new ArgumentOutOfRangeException(nameof(progress), "Argument must be in range from 0 to 100.");
        }
    }
}
