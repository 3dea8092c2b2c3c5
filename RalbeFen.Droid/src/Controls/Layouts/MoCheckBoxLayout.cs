/*
 * A checkbox-style layout with a tappable frame, a tick image and an optional rich-text label. Any
 * XML children beyond its own inflated structure are moved into an inner content container.
 * IsActive drives tick visibility, the background drawable and the tint. Negative and disabled
 * variants come from XML flags read once at construction. A tap runs CheckCommand through the
 * multi-click guard and does not change IsActive here, so the new state must come back through the
 * property.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Commands;

namespace RalbeFen.Droid.Controls.Layouts
{
    public class MoCheckboxLayout : LinearLayout
    {
        private readonly MoRichTextView _richTextView;

        private readonly LinearLayout _checkboxLayout;
        private readonly ImageView _tickImage;
        /// <summary>
        /// These flags are read once from XML attributes and cannot change afterwards.
        /// </summary>
        private readonly bool _isNegative;
        private readonly bool _isDisabled;
        /// <summary>
        /// Defaults to false, so the control starts unchecked.
        /// </summary>
        private bool _isActive;
        private RichText _richText;

        public bool IsActive
        {
            get => _isActive;
            set
            {
                // There is no equality check, so setting the same value reapplies the visuals.
                _isActive = value;
                UpdateCheckboxLayout();
            }
        }

        public RichText RichText
        {
            get => _richText;
            set
            {
                if (value == _richText)
                {
                    return;
                }

                _richText = value;
                ApplyTextParts();
            }
        }

        public IMvxCommand CheckCommand { get; set; }

        public MoCheckboxLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            TypedArray attributeSet = context.ObtainStyledAttributes(attrs, Resource.Styleable.CheckboxLayout);

            // Inflation must come before the FindViewById calls. The inflated structural views
            // pass through AddView and are sent to the base by the id list there.
            Inflate(context, Resource.Layout.checkbox_layout, this);

            _richTextView = FindViewById<MoRichTextView>(Resource.Id.rtvCheckoxLayoutText);
            _checkboxLayout = FindViewById<LinearLayout>(Resource.Id.lneFrame);
            _tickImage = FindViewById<ImageView>(Resource.Id.ivwTick);

            _isNegative = attributeSet.GetBoolean(Resource.Styleable.CheckboxLayout_checkboxLayoutIsNegative, false);
            _isDisabled = attributeSet.GetBoolean(Resource.Styleable.CheckboxLayout_checkboxLayoutIsDisabled, false);

            InitControls();
            // Applies the initial inactive look before any binding sets IsActive.
            UpdateCheckboxLayout();

            // The typed array is recycled only after both flags have been read.
            attributeSet.Recycle();
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            // Views with these structural ids go to the base layout. Every other child goes into
            // lneContent, and if lneContent is not found that child is not added.
            int[] excludeChildsIds = { Resource.Id.lneCheckboxLayout, Resource.Id.lneFrame, Resource.Id.lneContent };
            if (!excludeChildsIds.Contains(child.Id))
            {
                FindViewById<LinearLayout>(Resource.Id.lneContent)?.AddView(child, @params);
            }
            else
            {
                base.AddView(child, index, @params);
            }
        }

        private void InitControls()
        {
            _checkboxLayout.Click += (_, _) =>
            {
                // CheckCommand is read when the click happens, so a command bound after
                // construction is still used.
                PreventMultiClickHelper.CreatePreventMultiClickCommand(CheckCommand, _checkboxLayout)?.Execute();
            };
        }

        private void ApplyTextParts()
        {
            // Null or empty text hides the label with Gone so it takes no space.
            if (string.IsNullOrEmpty(_richText?.Text))
            {
                _richTextView.Visibility = ViewStates.Gone;
                return;
            }

            _richTextView.Visibility = ViewStates.Visible;
            _richTextView.RichText = _richText;
        }

        private void UpdateCheckboxLayout()
        {
            // The text colour depends only on the disabled flag and is reapplied on each update.
            _richTextView.SetTextColor(Context.GetThemeAttributeColor(_isDisabled ? Resource.Attribute.mo_checkboxLayoutTextDisabledColor : Resource.Attribute.moPrimaryTextColor));

            if (_isActive)
            {
                SetPropertiesForActive();
            }
            else
            {
                SetPropertiesForInactive();
            }
        }

        /// <summary>
        /// Unchecked: the tick is hidden and the background is chosen with disabled first, then
        /// negative, then the normal drawable.
        /// </summary>
        private void SetPropertiesForInactive()
        {
            _tickImage.Visibility = ViewStates.Gone;

            if (_isDisabled)
            {
                _checkboxLayout.SetBackgroundResource(Resource.Drawable.mo_rounded_rectangle_white_button_disabled);
            }
            else
            {
                _checkboxLayout.SetBackgroundResource(_isNegative ? Resource.Drawable.mo_rounded_rectangle_white_button_negative : Resource.Drawable.mo_rounded_rectangle_white_button);
            }
        }

        /// <summary>
        /// Checked: the tick is shown and its tint and background follow the same disabled, then
        /// negative, precedence.
        /// </summary>
        private void SetPropertiesForActive()
        {
            _tickImage.Visibility = ViewStates.Visible;

            if (_isDisabled)
            {
                _checkboxLayout.SetBackgroundResource(Resource.Drawable.mo_rounded_rectangle_white_button_disabled_checked);
                _tickImage.SetColorFilter(Context.GetThemeAttributeColor(Resource.Attribute.mo_checkboxLayoutCheckedDisabledTintColor));
            }
            else
            {
                _tickImage.SetColorFilter(Context.GetThemeAttributeColor(Resource.Attribute.mo_checkboxLayoutCheckedTintColor));
                _checkboxLayout.SetBackgroundResource(_isNegative ? Resource.Drawable.mo_rounded_rectangle_white_button_checked_negative : Resource.Drawable.mo_rounded_rectangle_white_button_checked);
            }
        }
    }
}
