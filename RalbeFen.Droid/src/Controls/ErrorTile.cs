/*
 * Card showing an icon, a coloured vertical line and a message whose optional clickable part is
 * rendered by TextViewWithDistinguishText. ErrorMessage, ClickableText and ClickableTextCommand
 * each push all three current values to that text view, so setting them in any order ends with a
 * consistent display. LineColor recolours the line, and IsTextLineColored switches the message
 * between that colour and the colour the text had when the view was inflated. The constructor
 * seeds the icon, message and line colour from XML attributes, using the theme's
 * colorPrimaryVariant when no lineColor is given.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using MvvmCross.Commands;
using RalbeFen.Droid.Utils.Extensions;
using Color = Android.Graphics.Color;

namespace RalbeFen.Droid.Controls;

public class ErrorTile : CardView
{
    private readonly TextViewWithDistinguishText _errorTextView;
    private readonly ImageView _imageView;
    private readonly View _verticalLine;
    private readonly Color _defaultTextColor;
    private Color _lineColor;
    private IMvxCommand _clickableTextCommand;
    
    private string _errorMessage;
    private string _clickableText;
    private string _drawableName;

    public Color LineColor
    {
        get => _lineColor;
        set
        {
            if (_lineColor == value)
            {
                return;
            }

            _lineColor = value;
            UpdateLineColor();
        }
    }
    
    public bool IsTextLineColored
    {
        // Applied only at the moment of setting: the text takes LineColor as it is now, so a later
        // LineColor change does not recolour the text until this is set again.
        set => _errorTextView?.SetTextColor(value ? LineColor : _defaultTextColor);
    }

    /// <summary>
    /// Virtual so that a subclass can change how a new message appears; MoAnimatedInfoTile routes
    /// it through an animation.
    /// </summary>
    public virtual string ErrorMessage
    {
        get => _errorMessage;
        set
        {
            if (_errorMessage == value)
            {
                return;
            }

            _errorMessage = value;
            SetErrorMessage();
        }
    }

    public string DrawableName
    {
        get => _drawableName;
        set
        {
            if (_drawableName == value)
            {
                return;
            }

            _drawableName = value;
            UpdateDrawable();
        }
    }

    public string ClickableText
    {
        get => _clickableText;
        set
        {
            if (_clickableText == value)
            {
                return;
            }

            _clickableText = value;
            SetErrorMessage();
        }
    }

    public IMvxCommand ClickableTextCommand
    {
        get => _clickableTextCommand;
        set
        {
            if (value == _clickableTextCommand)
            {
                return;
            }

            _clickableTextCommand = value;
            SetErrorMessage();
        }
    }

    public ErrorTile(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        var view = Inflate(context, Resource.Layout.view_error_tile, this);
        if (view == null)
        {
            return;
        }

        _imageView = view.FindViewById<ImageView>(Resource.Id.errorImageView);
        _verticalLine = view.FindViewById<View>(Resource.Id.errorTileVerticalLine);
        _errorTextView = view.FindViewById<TextViewWithDistinguishText>(Resource.Id.errorTextView);
        // If any of the three views is missing, construction stops here, leaving fields unset and
        // no attributes read.
        if (_errorTextView == null || _imageView == null || _verticalLine == null)
        {
            return;
        }

        // Captured before any colouring so that IsTextLineColored = false can restore the original
        // text colour.
        _defaultTextColor = new Color(_errorTextView.CurrentTextColor);
        TypedArray attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.ErrorTile);

        Drawable? drawable = attributes.GetDrawable(Resource.Styleable.ErrorTile_drawable);
        if (drawable != null)
        {
            _imageView.SetImageDrawable(drawable);
        }

        // Because ErrorMessage is virtual, this assignment runs a subclass override, such as
        // MoAnimatedInfoTile's animation, before that subclass's constructor body has run.
        ErrorMessage = attributes.GetString(Resource.Styleable.ErrorTile_errorMessage);
        // Setting the property rather than the field paints the vertical line now.
        LineColor = attributes.GetColor(Resource.Styleable.ErrorTile_lineColor, Context.GetThemeAttributeColor(Resource.Attribute.colorPrimaryVariant).ToArgb());

        attributes.Recycle();
    }

    private void UpdateDrawable()
    {
        // An empty name, an unknown resource name or a drawable that can't be loaded all leave the
        // current icon in place.
        if (string.IsNullOrEmpty(DrawableName) || Context?.Resources == null)
        {
            return;
        }

        int resourceId = Context.Resources.GetIdentifier(DrawableName, "drawable", Context.PackageName);
        if (resourceId == 0)
        {
            return;
        }

        Drawable? drawable = ResourcesCompat.GetDrawable(Context.Resources, resourceId, Context.Theme);
        if (drawable == null)
        {
            return;
        }
        
        _imageView.SetImageDrawable(drawable);
    }

    private void UpdateLineColor()
    {
        _verticalLine.SetBackgroundColor(LineColor);
    }

    private void SetErrorMessage()
    {
        _errorTextView.NormalText = ErrorMessage;
        _errorTextView.AccentText = ClickableText;
        _errorTextView.LinkCommand = ClickableTextCommand;
    }
}
