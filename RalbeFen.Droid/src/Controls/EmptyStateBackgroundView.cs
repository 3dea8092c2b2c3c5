/*
 * Empty-state panel with an icon, a header and a body text, inflated from
 * view_empty_state_background into a vertical layout. The constructor applies the optional XML
 * attributes in turn (icon drawable, icon tint, minimum height of the top and bottom spacers, and
 * horizontal text margins) and then recycles the TypedArray. At runtime HeaderValue and TextValue
 * write straight to their TextViews, and ImageName resolves a drawable by resource name, clearing
 * the icon when no such drawable exists.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls;

public sealed class EmptyStateBackgroundView : LinearLayout
{
    /// <summary>
    /// Passed as the default to GetDimensionPixelSize so that a missing attribute can be told apart
    /// from any real size, including 0.
    /// </summary>
    private const int NO_VALUE = int.MinValue;
    /// <summary>
    /// Converted to pixels with DpToPixels whenever textsHorizontalMargin is not set.
    /// </summary>
    private const int DEFAULT_TEXTS_HORIZONTAL_MARGIN_IN_DP = 16;
    
    private readonly TextView _headerDetail;
    private readonly TextView _textDetail;
    private readonly ImageView _imageView;
    private string _headerValue;
    private string _textValue;
    private string _imageName;

    public string HeaderValue
    {
        get => _headerValue;
        set
        {
            if (value == _headerValue)
            {
                return;
            }

            _headerValue = value;
            _headerDetail.Text = _headerValue;
        }
    }

    public string TextValue
    {
        get => _textValue;
        set
        {
            if (value == _textValue)
            {
                return;
            }

            _textValue = value;
            _textDetail.Text = _textValue;
        }
    }

    public string ImageName
    {
        get => _imageName;
        set
        {
            if (value == _imageName)
            {
                return;
            }

            _imageName = value;
            SetImage(_imageName);
        }
    }

    public EmptyStateBackgroundView(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        // Children in the inflated layout can divide the height by weights out of 100.
        WeightSum = 100;
        Orientation = Android.Widget.Orientation.Vertical;
        Inflate(context, Resource.Layout.view_empty_state_background, this);
        _imageView = FindViewById<ImageView>(Resource.Id.imageView);
        _headerDetail = FindViewById<TextView>(Resource.Id.headerDetail);
        _textDetail = FindViewById<TextView>(Resource.Id.textDetail);
        TypedArray attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.EmptyStateBackgroundView);
        SetDrawableIfProvided(attributes);
        SetIconTintIfProvided(context, attributes);
        SetEmptySpacesMinimumHeightIfProvided(attributes);
        SetTextsHorizontalMarginsIfProvidedOrDefault(context, attributes);
        attributes.Recycle();
    }

    private void SetDrawableIfProvided(TypedArray attributes)
    {
        Drawable? drawable = attributes.GetDrawable(Resource.Styleable.EmptyStateBackgroundView_icon);

        if (drawable == null)
        {
            return;
        }

        _imageView?.SetImageDrawable(drawable);
    }
    
    private void SetIconTintIfProvided(Context context, TypedArray attributes)
    {
        // Without this check a tint would always be applied; with it, an icon with no iconTint
        // keeps its own colours.
        if (!attributes.HasValue(Resource.Styleable.EmptyStateBackgroundView_iconTint))
        {
            return;
        }

        Android.Graphics.Color tint = attributes.GetColor(Resource.Styleable.EmptyStateBackgroundView_iconTint,
            context.GetThemeAttributeColor(Resource.Attribute.colorOnSurface).ToArgb());
        // A colour filter recolours the icon with the tint.
        _imageView?.SetColorFilter(tint);
    }

    private void SetTextsHorizontalMarginsIfProvidedOrDefault(Context context, TypedArray attributes)
    {
        // Falls back to 16dp converted to pixels when the attribute is absent, so both texts
        // always get horizontal margins.
        int textsMargin = attributes.GetDimensionPixelSize(
            Resource.Styleable.EmptyStateBackgroundView_textsHorizontalMargin,
            context.DpToPixels(DEFAULT_TEXTS_HORIZONTAL_MARGIN_IN_DP));
        
        // Only left and right margins change; top and bottom are passed back unchanged, and views
        // whose params are not LinearLayout.LayoutParams are left alone.
        if (_headerDetail?.LayoutParameters is LinearLayout.LayoutParams headerLayoutParameters)
        {
            headerLayoutParameters.SetMargins(textsMargin, headerLayoutParameters.TopMargin, textsMargin, headerLayoutParameters.BottomMargin);
        }

        if (_textDetail?.LayoutParameters is LinearLayout.LayoutParams textDetailLayoutParameters)
        {
            textDetailLayoutParameters.SetMargins(textsMargin, textDetailLayoutParameters.TopMargin, textsMargin, textDetailLayoutParameters.BottomMargin);
        }
    }

    private void SetEmptySpacesMinimumHeightIfProvided(TypedArray attributes)
    {
        int minHeight = attributes.GetDimensionPixelSize(
            Resource.Styleable.EmptyStateBackgroundView_emptySpacesMinimumHeight, NO_VALUE);
        if (minHeight == NO_VALUE)
        {
            return;
        }

        FindViewById<Space>(Resource.Id.emptySpaceTop)?.SetMinimumHeight(minHeight);
        FindViewById<Space>(Resource.Id.emptySpaceBottom)?.SetMinimumHeight(minHeight);
    }

    private void SetImage(string value)
    {
        // A name with no matching drawable in the app package gives 0, which clears the icon.
        int resourceId = Resources.GetIdentifier(value, "drawable", Context.PackageName);
        if (resourceId == 0)
        {
            _imageView.SetImageDrawable(null);
            return;
        }
        
        SetIcon(resourceId);
    }

    private void SetIcon(int id)
    {
        // A failed load returns without changing the image, unlike the unmatched-name case, which
        // clears it.
        Drawable? iconDrawable = _imageView.Context?.Resources?.GetDrawable(id, _imageView.Context.Theme);
        if (iconDrawable == null)
        {
            return;
        }
        
        _imageView.SetImageDrawable(iconDrawable);
    }
}
