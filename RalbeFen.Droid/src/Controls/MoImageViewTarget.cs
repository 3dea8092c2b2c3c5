/*
 * A Glide target that passes a loaded image to a CachedImageView. When the result is a
 * BitmapDrawable, its bitmap is set on the view; for any other result, null is passed.
 */
using Android.Graphics.Drawables;
using Bumptech.Glide.Request.Target;
using Bumptech.Glide.Request.Transition;

namespace RalbeFen.Droid.Controls;

public class MoImageViewTarget : CustomTarget
{
    private readonly CachedImageView _cachedImageView;

    public MoImageViewTarget(CachedImageView cachedImageView)
    {
        _cachedImageView = cachedImageView;
    }

    public override void OnResourceReady(Java.Lang.Object bitmapDrawable, ITransition transition)
    {
        _cachedImageView.SetImageBitmap((bitmapDrawable as BitmapDrawable)?.Bitmap);
    }

    public override void OnLoadCleared(Drawable drawable)
    {
    }
}
