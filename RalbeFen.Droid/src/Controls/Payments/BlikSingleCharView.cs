/*
 * One cell of the code display: a text view for its character and a divider whose color marks the
 * cell as active or inactive. Each property redraws only when its value changes, so the owning
 * view can set both on every update without extra work.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.Payments
{
    public class BlikSingleCharView : LinearLayout
    {
        readonly TextView _textView;
        readonly View _singleDivider;

        string _text;
        bool _isActive;

        public string Text
        {
            get => _text;
            set
            {
                // Equal strings return early and leave the text view untouched.
                if (_text == value)
                {
                    return;
                }

                _text = value;
                UpdateText();
            }
        }

        public bool IsActive
        {
            get => _isActive;
            set
            {
                if (_isActive == value)
                {
                    return;
                }

                _isActive = value;
                UpdateDivider();
            }
        }

        public BlikSingleCharView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var rootView = Inflate(context, Resource.Layout.vw_blik_single_char_text_view, this);

            if (rootView is null)
            {
                return;
            }

            _textView = rootView.FindViewById<TextView>(Resource.Id.view_blik_single_char_text_view_text);
            _singleDivider = rootView.FindViewById<View>(Resource.Id.view_blik_single_char_text_view_divider);

            // Colors the divider for the initial inactive state; the text view stays unset until
            // Text is first assigned.
            UpdateDivider();
        }

        void UpdateText()
        {
            _textView.Text = _text;
        }

        void UpdateDivider()
        {
            // Active cells take the theme's colorSecondaryMoBlue attribute and inactive ones
            // tabSeparator, both resolved against the current theme.
            var dividerColor = Context.GetThemeAttributeColor(_isActive ? Resource.Attribute.colorSecondaryMoBlue : Resource.Attribute.tabSeparator);
            _singleDivider.SetBackgroundColor(dividerColor);
        }
    }
}
