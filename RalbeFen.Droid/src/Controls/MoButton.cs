/*
 * Button whose text underline is controlled by the underline XML attribute, read once at
 * construction and false by default.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace RalbeFen.Droid.Controls;

public class MoButton : Button
{
    private readonly bool _isUnderlined;

    public MoButton(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        var attr = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoButton);
        _isUnderlined = attr.GetBoolean(Resource.Styleable.MoButton_underline, false);
        attr.Recycle();
    }

    protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
    {
        if (_isUnderlined)
        {
            // The flag is reapplied on every layout pass, adding or clearing only UnderlineText
            // and keeping the other paint flags.
            PaintFlags = PaintFlags | PaintFlags.UnderlineText;
        }
        else
        {
            PaintFlags = PaintFlags & ~PaintFlags.UnderlineText;
        }
        
        base.OnLayout(changed, left, top, right, bottom);
    }
}
