/*
 * Displays a dashboard card with a title, a rich-text description and up to three optional images,
 * each hidden when it has no content. The constructor inflates the layout and finds the child
 * views. It then reads drawables from XML attributes. Set-only properties let callers, such as
 * bindings, replace text or images later. Each one goes through a shared helper that fills a view
 * and switches it, or its surrounding container, between Visible and Gone.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.Dashboard.Cards
{
    public class MoCardBasicView : CardView
    {
        /// <summary>
        /// The left image sits inside _leftLinearWithImageView, so it is the container, not the
        /// image, that is shown or hidden.
        /// </summary>
        private readonly ImageView _leftImage;
        private readonly ImageView _rightImage;
        private readonly LinearLayout _leftLinearWithImageView;
        private readonly TextView _title;
        private readonly MoRichTextView _descriptionRichText;
        private readonly ImageView _leftImageWithoutCircle;

        public string Title
        {
            set
            {
                _title?.SetTextWithNoEmptyVisibility(value);
            }
        }

        public string Description
        {
            set
            {
                // A plain string is wrapped in a RichText so both description setters share the
                // same visibility rule.
                SetRichTextAndUpdateVisibility(new RichText(value), _descriptionRichText);
            }
        }

        public RichText DescriptionRichText
        {
            set
            {
                SetRichTextAndUpdateVisibility(value, _descriptionRichText);
            }
        }

        public string LeftImageDrawableName
        {
            set
            {
                SetImageByDrawableNameAndUpdateVisibility(value, _leftImage, _leftLinearWithImageView);
            }
        }

        public string LeftImageWithoutCircleDrawableName
        {
            set
            {
                SetImageByDrawableNameAndUpdateVisibility(value, _leftImageWithoutCircle, null);
            }
        }

        public string RightImageDrawableName
        {
            set
            {
                SetImageByDrawableNameAndUpdateVisibility(value, _rightImage, null);
            }
        }

        public MoCardBasicView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Inflating into this card must happen before the FindViewById calls, because they
            // search the inflated children.
            Inflate(context, 2131558754, this);

            _title = FindViewById<TextView>(2131362782);
            _descriptionRichText = FindViewById<MoRichTextView>(2131362124);
            _leftImage = FindViewById<ImageView>(2131362327);
            _rightImage = FindViewById<ImageView>(2131362605);
            _leftLinearWithImageView = FindViewById<LinearLayout>(2131362330);
            _leftImageWithoutCircle = FindViewById<ImageView>(2131362329);

            // Runs last, because the attribute handler writes into the child views found just
            // above.
            ObtainAndProcessStyledAttributes(context, attrs);
        }

        private void ObtainAndProcessStyledAttributes(Context context, IAttributeSet attrs)
        {
            // The styleable entries are read by position: 0 feeds the left image, 2 the right
            // image and 1 the image without circle.
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoCardBasicView);

            var leftImageSource = typedArray.GetDrawable(0);
            SetSideIconDrawableAndUpdateVisibility(leftImageSource, _leftImage, _leftLinearWithImageView);

            var rightImageSource = typedArray.GetDrawable(2);
            SetSideIconDrawableAndUpdateVisibility(rightImageSource, _rightImage, null);

            var backgroundImageSource = typedArray.GetDrawable(1);
            SetSideIconDrawableAndUpdateVisibility(backgroundImageSource, _leftImageWithoutCircle, null);

            // Recycling hands the TypedArray back to the framework once every value has been read.
            typedArray.Recycle();
        }

        private static void SetSideIconDrawableAndUpdateVisibility(Drawable drawable, ImageView imageView, View imageLayout = null)
        {
            // When no container is given, the image view itself is the view whose visibility
            // changes.
            imageLayout = imageLayout ?? imageView;

            if (drawable != null)
            {
                imageView.SetImageDrawable(drawable);
                imageLayout.Visibility = ViewStates.Visible;
            }
            else
                imageLayout.Visibility = ViewStates.Gone;
        }

        private static void SetImageByDrawableNameAndUpdateVisibility(string drawableName, ImageView imageView, View imageLayout = null)
        {
            imageLayout = imageLayout ?? imageView;

            if (!string.IsNullOrEmpty(drawableName))
            {
                imageView.SetIconByDrawableName(drawableName);
                imageLayout.Visibility = ViewStates.Visible;
            }
            else
                imageLayout.Visibility = ViewStates.Gone;
        }

        private static void SetRichTextAndUpdateVisibility(RichText richText, MoRichTextView moRichTextView)
        {
            moRichTextView.RichText = richText;
            // Visibility follows the text from ToString, so a RichText that renders as an empty
            // string collapses the view.
            moRichTextView.Visibility = string.IsNullOrEmpty(richText.ToString()) ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
