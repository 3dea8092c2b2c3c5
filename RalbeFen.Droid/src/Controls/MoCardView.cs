/*
 * Draws a rounded stroke outline over a card's content when outlining is switched on. The
 * constructor reads the thickness from layout attributes and the color from the theme. Each
 * property setter redraws only when its value actually changes, and DispatchDraw paints the
 * outline after the children.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using AndroidX.CardView.Widget;
using RalbeFen.Droid.Utils.Extensions;
using static Android.Graphics.Paint;
using CardView = AndroidX.CardView.Widget.CardView;

namespace RalbeFen.Droid.Controls;

public class MoCardView : CardView
{
    /// <summary>
    /// This is the fallback thickness when the layout sets no outlineThickness attribute. The
    /// constructor converts it to pixels.
    /// </summary>
    private const int DEFAULT_OUTLINE_THICKNESS_IN_DP = 1;

    /// <summary>
    /// OutlineColor and OutlineStrokeWidth keep their values in this paint rather than in their own
    /// fields.
    /// </summary>
    private readonly Paint _outlineBorderPaint;
    private bool _isOutlined;

    public bool IsOutlined
    {
        get => _isOutlined;
        set
        {
            // An equal value returns early, so no redraw is requested for it.
            if (_isOutlined == value)
                return;

            _isOutlined = value;

            Invalidate();
        }
    }

    public Color OutlineColor
    {
        get => _outlineBorderPaint.Color;
        set
        {
            if (_outlineBorderPaint.Color == value)
                return;

            _outlineBorderPaint.Color = value;

            Invalidate();
        }
    }

    public int OutlineStrokeWidth
    {
        get => (int)_outlineBorderPaint.StrokeWidth;
        set
        {
            // The getter truncates the float stroke width to int, so the comparison works on whole
            // pixels.
            if (OutlineStrokeWidth == value)
                return;

            _outlineBorderPaint.StrokeWidth = value;

            Invalidate();
        }
    }

    public MoCardView(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        // Every attribute must be read before the Recycle call at the end of the constructor.
        var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoCardView);

        _outlineBorderPaint = new Paint
        {
            AntiAlias = true,
            StrokeWidth = typedArray.GetDimensionPixelSize(
                Resource.Styleable.MoCardView_outlineThickness,
                context.DpToPixels(DEFAULT_OUTLINE_THICKNESS_IN_DP))
        };

        // The stroke style draws only the border line, so the card content stays visible beneath
        // it.
        _outlineBorderPaint.SetStyle(Paint.Style.Stroke);
        _outlineBorderPaint.Color = Context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimarySurface);

        typedArray.Recycle();
    }

    protected override void DispatchDraw(Canvas? canvas)
    {
        base.DispatchDraw(canvas);

        // Drawn after the children so the outline sits over the card content.
        if (IsOutlined)
            DrawOutlineBorder(canvas);
    }

    private void DrawOutlineBorder(Canvas? canvas)
    {
        // The rectangle is inset by the padding and uses the card's corner radius on both axes, so
        // the outline follows the card's rounded shape.
        canvas.DrawRoundRect(
            PaddingLeft,
            PaddingTop,
            MeasuredWidth - PaddingRight,
            MeasuredHeight - PaddingBottom,
            Radius,
            Radius,
            _outlineBorderPaint);
    }
}
