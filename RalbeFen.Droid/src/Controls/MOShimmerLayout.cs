/*
 * A shimmer layout that starts its shimmer on the first draw and stops it when detached from the
 * window or disposed. The _isRunning flag keeps start and stop from repeating: after the first
 * draw, later draws do nothing until a stop clears the flag, and then the next draw starts the
 * shimmer again.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace RalbeFen.Droid.Controls
{
    public class MOShimmerLayout : IO.Supercharge.Shimmerlayout.ShimmerLayout
    {
        private bool _isRunning;

        public MOShimmerLayout(Context p0) : base(p0) { }
        public MOShimmerLayout(Context p0, IAttributeSet p1) : base(p0, p1) { }
        public MOShimmerLayout(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2) { }
        /// <summary>
        /// Constructor used by the Xamarin runtime to wrap an existing Java instance.
        /// </summary>
        protected MOShimmerLayout(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override void OnDetachedFromWindow()
        {
            StopSkeletonAnimation();
            base.OnDetachedFromWindow();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            ContinueSkeletonAnimation();
        }

        protected override void Dispose(bool disposing)
        {
            // The stop runs only on explicit disposal, not on the finalizer path.
            if (disposing)
            {
                StopSkeletonAnimation();
            }
            base.Dispose(disposing);
        }

        private void ContinueSkeletonAnimation()
        {
            if (_isRunning)
            {
                return;
            }

            StartShimmerAnimation();
            _isRunning = true;
        }

        private void StopSkeletonAnimation()
        {
            if (!_isRunning)
            {
                return;
            }

            StopShimmerAnimation();
            _isRunning = false;
        }
    }
}
