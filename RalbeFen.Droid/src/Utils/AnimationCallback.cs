/*
 * Forwards an Animatable2 drawable's animation-end event to an optional action; with no action
 * supplied, the event is ignored.
 */
using Android.Graphics.Drawables;
using System;

namespace RalbeFen.Droid.Utils
{
    public class AnimationCallback : Animatable2AnimationCallback
    {
        private readonly Action _animationEnd;

        public AnimationCallback(Action animationEnd = null)
        {
            _animationEnd = animationEnd;
        }

        public override void OnAnimationEnd(Drawable drawable)
        {
            _animationEnd?.Invoke();
        }
    }
}
