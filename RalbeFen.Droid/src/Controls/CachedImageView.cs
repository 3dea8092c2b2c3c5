/*
 * ShapeableImageView that loads an image from a path or URL with Glide, using Glide's automatic
 * disk cache strategy. XML attributes, read once in the constructor, can round the bottom-right
 * corner, turn off outline clipping, and let the view switch to wrap-content height when a sibling
 * is taller. They can also replace the scaling with a matrix that fills the height and keeps the
 * left edge. Assigning ImagePath starts a load.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Bumptech.Glide;
using Google.Android.Material.ImageView;
using Google.Android.Material.Shape;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls
{
    public class CachedImageView : ShapeableImageView
    {
        private string _imagePath;
        public string ImagePath
        {
            get => _imagePath;
            set
            {
                _imagePath = value;

                // A null or empty path is stored but starts no load, so the previous image stays.
                if (!string.IsNullOrEmpty(_imagePath))
                {
                    SetImage(_imagePath);
                }
            }
        }

        private readonly bool _adjustToHeight;
        
        private readonly bool _alignLeftAndCrop;

        public CachedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.CachedImageViewControl);
            var bottomRightCorner = attributes.GetDimensionPixelSize(Resource.Styleable.CachedImageViewControl_BottomRightCorner, defValue: 0);
            var hasClipToOutline = attributes.GetBoolean(Resource.Styleable.CachedImageViewControl_has_clip_to_outline, defValue: true);
            _adjustToHeight = attributes.GetBoolean(Resource.Styleable.CachedImageViewControl_adjust_to_height, defValue: false);
            _alignLeftAndCrop = attributes.GetBoolean(Resource.Styleable.CachedImageViewControl_align_left_and_crop, false);
            
            // Only the bottom-right corner is rounded; the other corners keep the current shape
            // appearance.
            if(bottomRightCorner > 0)
            {
                ShapeAppearanceModel = ShapeAppearanceModel.ToBuilder()
                    .SetBottomRightCorner(CornerFamily.Rounded, bottomRightCorner).Build();
            }

            if(!hasClipToOutline)
            {
                // Removing the outline provider stops the view from being clipped to its shape
                // outline.
                OutlineProvider = null;
            }

            attributes.Recycle();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            if (!_adjustToHeight || LayoutParameters is null || Drawable is null)
            {
                return;
            }

            if (Parent is not ViewGroup parent)
            {
                return;
            }

            // Takes the tallest measured height among the parent's children as returned by
            // GetChildrenViews; if some child is taller than this view, this view's layout height
            // becomes wrap content.
            var maxHeight = parent.GetChildrenViews().Select(view => view.MeasuredHeight).Max();

            if (maxHeight > MeasuredHeight)
            {
                LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            // The crop matrix depends on the view size, so it is recomputed on every size change.
            if (_alignLeftAndCrop)
            {
                AlignImageLeftAndCropOffset();
            }
        }

        private void AlignImageLeftAndCropOffset()
        {
            var imageMatrix = ImageMatrix;
            if (imageMatrix is null || Drawable is null)
            {
                return;
            }
            
            var viewWidth = Width - PaddingLeft - PaddingRight;
            var viewHeight = Height - PaddingTop - PaddingBottom;
            var drawableHeight = Drawable.IntrinsicHeight;

            // Scales so that the drawable's height fills the padded height, then maps a source
            // rectangle anchored at the drawable's top-left corner onto the view, so any width
            // beyond the view is cut off on the right. Example: 300 by 200 px of content and a
            // drawable 100 px high give scale 2 and a 150 by 100 source, so only the left 150 px
            // of the drawable are shown.
            var scale = viewHeight / (float)drawableHeight;
            var newWidth = viewWidth / scale;
            var newHeight = viewHeight / scale;

            var src = new RectF(0, 0, newWidth, newHeight);
            var dest = new RectF(0, 0, viewWidth, viewHeight);

            imageMatrix.SetRectToRect(src, dest, Matrix.ScaleToFit.Fill);

            ImageMatrix = imageMatrix;
        }

        private void SetImage(string imagePath)
        {
            // The suffix check is case-sensitive. A .gif path is loaded as a GIF into a
            // DrawableImageViewTarget so that it animates, and anything else goes to
            // MoImageViewTarget.
            if (imagePath.EndsWith(".gif"))
            {
                // load gif with animation
                Glide.With(Context)
                    .AsGif()
                    .Load(imagePath)
                    .SetDiskCacheStrategy(Bumptech.Glide.Load.Engine.DiskCacheStrategy.Automatic)
                    .Into(new Bumptech.Glide.Request.Target.DrawableImageViewTarget(this));
            }
            else
            {
                Glide.With(Context)
                     .Load(imagePath)
                     .SetDiskCacheStrategy(Bumptech.Glide.Load.Engine.DiskCacheStrategy.Automatic)
                     .Into(new MoImageViewTarget(this));
            }
        }
    }
}
