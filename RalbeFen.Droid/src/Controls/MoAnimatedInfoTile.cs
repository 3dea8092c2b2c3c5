/*
 * ErrorTile that animates each non-empty message in. The tile fades in while sliding down from one
 * offset above its place, stays for four seconds, then fades and slides back up and is hidden. The
 * offset is the tile's current height, or the animated_tile_appear_offset dimension while the
 * height is still 0. An empty message hides the tile at once, and every new message cancels the
 * running animation and restarts the sequence, even when the text is unchanged.
 */
using Android.Animation;
using Android.Content;
using Android.Util;
using Android.Views;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Controls;

public class MoAnimatedInfoTile : ErrorTile
{
    private const int ANIMATION_DURATION_MILLISECONDS = 300;
    private const int ANIMATION_HIDE_DELAY_MILLISECONDS = 4000;
    
    private readonly int _animationYDefaultOffsetInPixels;
    private ViewPropertyAnimator _currentAnimation;

    private int AnimationTranslationOffsetInPixels => Height != 0 ? Height : _animationYDefaultOffsetInPixels;

    public override string ErrorMessage
    {
        get => base.ErrorMessage;
        set => ShowMessageWithAnimation(value);
    }

    public MoAnimatedInfoTile(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        _animationYDefaultOffsetInPixels = context?.Resources?.GetDimensionPixelSize(Resource.Dimension.animated_tile_appear_offset) ?? 0;
    }

    private void ShowMessageWithAnimation(string value)
    {
        base.ErrorMessage = value;
        // Cancelling first stops a pending hide left from an earlier message.
        _currentAnimation?.Cancel();
        if (string.IsNullOrEmpty(base.ErrorMessage))
        {
            Visibility = ViewStates.Gone;
            return;
        }
        
        Alpha = 0;
        TranslationY = -AnimationTranslationOffsetInPixels;
        Visibility = ViewStates.Visible;
        // Animate() hands back the view's single ViewPropertyAnimator, so this SetListener
        // replaces any listener left from an earlier run.
        _currentAnimation = PrepareAppearingViewAnimation()
            ?.SetListener(PrepareHideOnStartAnimationFinishedListener());
        _currentAnimation?.Start();
    }

    private AnimatorListener PrepareHideOnStartAnimationFinishedListener()
    {
        return new AnimatorListener(() =>
        {
            _currentAnimation?.Cancel();
            // Built on the same shared animator, this replaces the appearing listener; the 4000ms
            // start delay is how long the message stays before the 300ms exit.
            _currentAnimation = PrepareDisappearingWithDelayAnimation()
                ?.SetListener(new AnimatorListener(() =>
                {
                    Visibility = ViewStates.Gone;
                }, true));
            
            if (_currentAnimation != null)
            {
                _currentAnimation.Start();
            }
            else
            {
                // Without an animator the tile is hidden at once.
                Visibility = ViewStates.Gone;
            }
        }, false);
    }

    private ViewPropertyAnimator PrepareAppearingViewAnimation()
    {
        return Animate()?
            .TranslationY(0)?
            .Alpha(1)?
            .SetStartDelay(0)?
            .SetDuration(ANIMATION_DURATION_MILLISECONDS);
    }

    private ViewPropertyAnimator PrepareDisappearingWithDelayAnimation()
    {
        return Animate()?
            .TranslationY(-AnimationTranslationOffsetInPixels)?
            .Alpha(0)?
            .SetStartDelay(ANIMATION_HIDE_DELAY_MILLISECONDS)?
            .SetDuration(ANIMATION_DURATION_MILLISECONDS);
    }
}
