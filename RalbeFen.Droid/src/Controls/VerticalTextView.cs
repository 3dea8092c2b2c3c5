using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace RalbeFen.Droid.Controls
{
    /// <summary>
    /// Text view whose text reads from bottom to top: it is measured with width and height
    /// swapped and drawn turned by -90 degrees.
    /// </summary>
    public class VerticalTextView : TextView
    {
        public VerticalTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(heightMeasureSpec, widthMeasureSpec);
            SetMeasuredDimension(MeasuredHeight, MeasuredWidth);
        }

        protected override void OnDraw(Canvas canvas)
        {
            canvas.Save();
            canvas.Translate(0, Height);
            canvas.Rotate(-90);
            base.OnDraw(canvas);
            canvas.Restore();
        }
    }
}
