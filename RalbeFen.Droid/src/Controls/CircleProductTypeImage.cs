/*
 * Shows either a round photo loaded from a URI or a product icon looked up by drawable name, and
 * switches which of the two containers inflated from view_product_type_image is visible. A
 * non-empty CirclePhoto shows the photo and hides the icon container, and an empty one does the
 * reverse. Setting ProductDrawableName resolves the name to a drawable and, when it loads,
 * switches back to the icon container, so whichever setter succeeds last decides what is shown.
 * IsDarkTint tints the icon container background at once and the icon itself on the next
 * successful icon set, so it must be set before ProductDrawableName for the icon filter to apply.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Refractored.Controls;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls;

public class CircleProductTypeImage : LinearLayout
{
    private readonly CircleImageView _circleImageView;
    private readonly LinearLayout _linearWithImageView;
    private readonly ImageView _productImageView;
    private string _productDrawableName;
    private string _circlePhoto;
    private bool _isDarkTint;

    public string ProductDrawableName
    {
        get => _productDrawableName;
        set
        {
            // Equal values return early, so assigning the same name again does not re-resolve or
            // re-tint the icon.
            if (value == _productDrawableName)
            {
                return;
            }

            _productDrawableName = value;
            SetProductImage(_productDrawableName);
        }
    }

    public string CirclePhoto
    {
        get => _circlePhoto;
        set
        {
            if (value == _circlePhoto)
            {
                return;
            }

            _circlePhoto = value;
            SetCirclePhoto();
        }
    }

    public bool IsDarkTint
    {
        get => _isDarkTint;
        set
        {
            if (value == _isDarkTint)
            {
                return;
            }

            _isDarkTint = value;
            // Only a change to true tints anything; changing back to false stores the flag but
            // leaves the current background tint and icon filter as they are.
            if (_isDarkTint)
            {
                SetDarkTintProductIcon();
            }
        }
    }
    
    public CircleProductTypeImage(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        Inflate(context, Resource.Layout.view_product_type_image, this);
        _circleImageView = FindViewById<CircleImageView>(Resource.Id.circleImageView);
        _linearWithImageView = FindViewById<LinearLayout>(Resource.Id.productTypeImageLinearLayout);
        _productImageView = FindViewById<ImageView>(Resource.Id.productTypeImageView);
        TypedArray attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleProductTypeImage);
        // Index 0 is the first attribute of the CircleProductTypeImage styleable; when present it
        // becomes the initial icon before any ProductDrawableName is bound.
        Drawable? drawable = attributes.GetDrawable(0);
        if (drawable != null && _productImageView != null)
        {
            _productImageView.SetImageDrawable(drawable);
        }

        // The TypedArray must be recycled after the last read and not used afterwards.
        attributes.Recycle();
    }

    private void SetCirclePhoto()
    {
        // Null and empty both count as no photo, and the bitmap is cleared so an earlier photo is
        // not kept.
        if (!string.IsNullOrEmpty(_circlePhoto))
        {
            _circleImageView.SetImageURI(Android.Net.Uri.Parse(_circlePhoto));
            _circleImageView.Visibility = Android.Views.ViewStates.Visible;
            _linearWithImageView.Visibility = Android.Views.ViewStates.Gone;
        }
        else
        {
            _circleImageView.SetImageBitmap(null);
            _circleImageView.Visibility = Android.Views.ViewStates.Gone;
            _linearWithImageView.Visibility = Android.Views.ViewStates.Visible;
        }        
    }

    private void SetProductImage(string value)
    {
        // An empty name, or a view without resources or context, clears the icon instead of
        // keeping the previous one.
        if (string.IsNullOrEmpty(value) || Resources == null || Context == null)
        {
            _productImageView.SetImageDrawable(null);
            return;
        }

        // GetIdentifier returns 0 when no drawable of that name exists in the app package, for
        // example a misspelled name, and that case also clears the icon.
        int resourceId = Resources.GetIdentifier(value, "drawable", Context.PackageName);
        if (resourceId == 0)
        {
            _productImageView.SetImageDrawable(null);
            return;
        }
        
        SetProductIcon(resourceId);
    }

    private void SetProductIcon(int id)
    {
        // If the drawable can't be loaded the method returns before touching visibility, so the
        // previous icon and container state remain.
        Drawable? iconDrawable = _productImageView.Context?.Resources?.GetDrawable(id, _productImageView.Context.Theme);

        if (iconDrawable == null)
        {
            return;
        }
        
        _circleImageView.Visibility = Android.Views.ViewStates.Gone;
        _linearWithImageView.Visibility = Android.Views.ViewStates.Visible;
        _productImageView.SetImageDrawable(iconDrawable);
        
        if (!IsDarkTint)
        {
            return;
        }

        // With dark tint on, the icon is filtered to the theme's colorBackground, set against the
        // colorSurface tint that SetDarkTintProductIcon puts on the container.
        Color theme = Context.GetThemeAttributeColor(Resource.Attribute.colorBackground);
        _productImageView.SetColorFilter(theme);
    }

    private void SetDarkTintProductIcon()
    {
        Color theme = Context.GetThemeAttributeColor(Resource.Attribute.colorSurface);
        // When the container has no background drawable, nothing is tinted.
        _linearWithImageView.Background?.SetTint((int)theme);
    }
}
