/*
 * Image view showing the transaction details arrow, which rotates half a turn whenever IsExtended
 * changes.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace RalbeFen.Droid.Controls
{
    public sealed class AnimatedArrowView : Android.Widget.ImageView
    {
        private bool _isExtended;

        public bool IsExtended
        {
            get => _isExtended;
            set
            {
                // Setting the same value returns early, so the arrow doesn't spin again.
                if(value == _isExtended)
                {
                    return;
                }
                _isExtended = value;
                AnimateArrow();
            }
        }

        public AnimatedArrowView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SetImageResource(Resource.Drawable.ic_transaction_details_arrow);
        }

        private void AnimateArrow()
        {
            // Extending rotates from 0 to 180 degrees and collapsing from 180 to 360, which ends
            // at the starting orientation; both rotations pivot on the view's centre and take 500
            // ms at constant speed.
            var animation = new RotateAnimation(_isExtended ? 0 : 180, _isExtended ? 180 : 360, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f)
            {
                Duration = 500,
                Interpolator = new LinearInterpolator(),
                FillAfter = true, // Keep the rotated state after the animation finishes
                FillEnabled = true
            };
            this.StartAnimation(animation);
        }
    }
}
