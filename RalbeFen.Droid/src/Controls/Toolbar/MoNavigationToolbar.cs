/*
 * A toolbar with optional left and right icon areas, text buttons and a title, all inflated from
 * one layout. Each side panel's visibility is derived from its children: after an icon or the
 * right text button changes, UpdateSidePanelsVisibility hides a panel whose items are all gone,
 * and the right panel can also be forced hidden. Clicks go through PreventMultiClickHelper to the
 * left and right commands from MoToolbar, with the left icon falling back to the go-back action.
 * The constructor looks up views, applies XML attributes and captures title margins, and only then
 * aligns the title using those margins.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.Toolbar
{
    public class MoNavigationToolbar : MoToolbar
    {
        readonly TextView _titleTextView;
        readonly ImageView _leftImage;
        readonly ImageView _rightImage;
        readonly TextView _leftTextButton;
        readonly Button _rightTextButton;
        readonly LinearLayout _leftLinearWithImageView;
        readonly LinearLayout _leftAdditionalLinearWithImageView;
        readonly LinearLayout _rightLinearWithImageView;
        readonly LinearLayout _leftSidePanel;
        readonly LinearLayout _rightSidePanel;
        /// <summary>
        /// Set through SetGoBackAction; used only while ToolbarLeftCommand is null.
        /// </summary>
        Func<Task> _goBackAction;
        /// <summary>
        /// Read by both visibility updates; a true value hides the right panel even when it has
        /// visible items.
        /// </summary>
        bool _shouldHideRightSidePanel;

        protected override TextView TitleTextView => _titleTextView;

        protected override int RightSideElementId => Resource.Id.toolbar_right_side;

        protected override int LeftSideElementId => Resource.Id.toolbar_left_side;

        public bool ShouldHideRightSidePanel
        {
            get => _shouldHideRightSidePanel;
            set => UpdateShouldHideRightSidePanel(value);
        }

        /// <summary>
        /// Write-only; a null or empty value hides the button.
        /// </summary>
        public string ToolbarRightTextButton
        {
            set => SetRightTextButtonText(value);
        }

        public LinearLayout LeftAdditionalLinearWithImageView => _leftAdditionalLinearWithImageView;

        public LinearLayout RightLinearWithImageView => _rightLinearWithImageView;

        /// <summary>
        /// Only true changes the color; false keeps whatever color the title already has.
        /// </summary>
        public bool ToolbarTitleOnBlackBackground
        {
            set => SetTitleTextColor(value);
        }

        public MoNavigationToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Inflate(context, Resource.Layout.vw_mo_toolbar_with_navigation, this);

            _titleTextView = FindViewById<TextView>(Resource.Id.toolbar_title);
            _leftImage = FindViewById<ImageView>(Resource.Id.toolbar_left_image);
            _leftLinearWithImageView = FindViewById<LinearLayout>(Resource.Id.toolbar_left_linear_with_image_view);
            _leftAdditionalLinearWithImageView = FindViewById<LinearLayout>(Resource.Id.toolbar_left_additional_linear_with_image_view);
            _rightLinearWithImageView = FindViewById<LinearLayout>(Resource.Id.toolbar_right_linear_with_image_view);
            _leftTextButton = FindViewById<TextView>(Resource.Id.toolbar_left_text_button);
            _rightTextButton = FindViewById<Button>(Resource.Id.right_text_button);
            _rightImage = FindViewById<ImageView>(Resource.Id.toolbar_right_image);
            _leftSidePanel = FindViewById<LinearLayout>(Resource.Id.toolbar_left_side);
            _rightSidePanel = FindViewById<LinearLayout>(Resource.Id.toolbar_right_side);

            // Must run before UpdateTitleAlign, which reads the centered margins stored here.
            ObtainAndProcessStyledAttributes(context, attrs);
            UpdateTitleAlign(IsTitleLeftAlign);

            AddClickListeners();
        }

        /// <summary>
        /// A null id hides the whole left icon area, not just the image.
        /// </summary>
        public void SetLeftImage(int? resourceId)
        {
            if (resourceId.HasValue)
            {
                _leftImage.SetImageResource(resourceId.Value);
                _leftLinearWithImageView.Visibility = ViewStates.Visible;
            }
            else
            {
                _leftLinearWithImageView.Visibility = ViewStates.Gone;
            }

            UpdateSidePanelsVisibility();
        }

        public void SetRightImage(int? resourceId)
        {
            if (resourceId.HasValue)
            {
                _rightImage.SetImageResource(resourceId.Value);
                _rightLinearWithImageView.Visibility = ViewStates.Visible;
            }
            else
            {
                _rightLinearWithImageView.Visibility = ViewStates.Gone;
            }

            UpdateSidePanelsVisibility();
        }

        internal override void SetGoBackAction(Func<Task> goBackAction)
        {
            _goBackAction = goBackAction;
        }

        void ObtainAndProcessStyledAttributes(Context context, IAttributeSet attrs)
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoNavigationToolbar);

            // Left side
            var leftImageDrawable = typedArray.GetDrawable(Resource.Styleable.MoNavigationToolbar_toolbar_leftImageSrc);
            SetSideIconDrawableAndUpdateVisibility(leftImageDrawable, _leftImage, _leftLinearWithImageView);

            // Right side
            var rightImageDrawable = typedArray.GetDrawable(Resource.Styleable.MoNavigationToolbar_toolbar_rightImageSrc);
            SetSideIconDrawableAndUpdateVisibility(rightImageDrawable, _rightImage, _rightLinearWithImageView);

            //Title layout
            if (_titleTextView.LayoutParameters is RelativeLayout.LayoutParams layoutParams)
            {
                CenteredTitleRightMarginInPx = layoutParams.RightMargin;
                CenteredTitleLeftMarginInPx = layoutParams.LeftMargin;
            }

            UpdateSidePanelsVisibility();

            typedArray.Recycle();
        }

        void SetRightTextButtonText(string clickableValue)
        {
            // Compares against the button's current text so an unchanged value skips rebuilding
            // the span.
            if (_rightTextButton.Text == clickableValue)
            {
                return;
            }

            var spannableButtonText = new SpannableString(clickableValue ?? string.Empty);
            // The underline covers the whole string; for null the text is empty and the span runs
            // from 0 to 0.
            spannableButtonText.SetSpan(new UnderlineSpan(), 0, clickableValue?.Length ?? 0, SpanTypes.ExclusiveExclusive);

            _rightTextButton.TextFormatted = spannableButtonText;
            _rightTextButton.Visibility = string.IsNullOrEmpty(clickableValue) ? ViewStates.Gone : ViewStates.Visible;

            UpdateSidePanelsVisibility();
        }

        void UpdateSidePanelsVisibility()
        {
            // The left panel is hidden only when its icon area, text button and additional icon
            // area are all gone.
            _leftSidePanel.Visibility = _leftLinearWithImageView.Visibility == ViewStates.Gone && _leftTextButton.Visibility == ViewStates.Gone && _leftAdditionalLinearWithImageView.Visibility == ViewStates.Gone
                ? ViewStates.Gone
                : ViewStates.Visible;

            // The right panel is hidden when forced, or when both its icon area and text button
            // are gone.
            _rightSidePanel.Visibility = ShouldHideRightSidePanel || (_rightLinearWithImageView.Visibility == ViewStates.Gone && _rightTextButton.Visibility == ViewStates.Gone)
                ? ViewStates.Gone
                : ViewStates.Visible;
        }
        
        void AddClickListeners()
        {
            _leftLinearWithImageView.Click += (e, o) =>
            {
                // Each click builds a fresh command around an action that prefers
                // ToolbarLeftCommand and otherwise runs the go-back action; the result is not
                // awaited.
                PreventMultiClickHelper.CreatePreventMultiClickCommand(() =>
                {
                    if (ToolbarLeftCommand is not null)
                    {
                        ToolbarLeftCommand.Execute();
                        return;
                    }

                     _goBackAction?.Invoke();
                }, _leftLinearWithImageView)?.Execute();
            };

            // The command is read at click time, so commands assigned after construction are used.
            _leftTextButton.Click += (e, o) => PreventMultiClickHelper.CreatePreventMultiClickCommand(ToolbarLeftCommand, _leftTextButton)?.Execute();
            _rightTextButton.Click += (e, o) => PreventMultiClickHelper.CreatePreventMultiClickCommand(ToolbarRightCommand, _rightTextButton)?.Execute();
            _rightLinearWithImageView.Click += (e, o) => PreventMultiClickHelper.CreatePreventMultiClickCommand(ToolbarRightCommand, _rightLinearWithImageView)?.Execute();
        }

        void UpdateShouldHideRightSidePanel(bool value)
        {
            _shouldHideRightSidePanel = value;
            // Same rule as the right panel in UpdateSidePanelsVisibility, applied to the right
            // panel only.
            _rightSidePanel.Visibility = value || (_rightLinearWithImageView.Visibility == ViewStates.Gone && _rightTextButton.Visibility == ViewStates.Gone)
                ? ViewStates.Gone
                : ViewStates.Visible;
        }

        /// <summary>
        /// A null drawable hides the icon's container and leaves the previous image in place.
        /// </summary>
        static void SetSideIconDrawableAndUpdateVisibility(Android.Graphics.Drawables.Drawable drawable, ImageView imageView, View imageLayout)
        {
            if (drawable is not null)
            {
                imageView.SetImageDrawable(drawable);
                imageLayout.Visibility = ViewStates.Visible;
                return;
            }

            imageLayout.Visibility = ViewStates.Gone;
        }

        void SetTitleTextColor(bool isOnDarkBackground)
        {
            if (isOnDarkBackground)
            {
                TitleTextView.SetTextColor(Color.White);
            }
        }
    }
}
