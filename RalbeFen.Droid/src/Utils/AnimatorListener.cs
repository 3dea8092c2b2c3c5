/*
 * Bridges an Android Animator's listener interface to one C# action, which runs when the animation
 * ends and, only if requested at construction, also from the cancel callback; start and repeat
 * events are ignored.
 */
using System;
using static Android.Animation.Animator;
using Animator = Android.Animation.Animator;

namespace RalbeFen.Droid.Utils
{
    public class AnimatorListener : Java.Lang.Object, IAnimatorListener
    {
        private readonly Action _action;
        /// <summary>
        /// Fixed at construction; when false, a cancelled animation does not run the action from
        /// the cancel callback.
        /// </summary>
        private readonly bool _invokeOnAnimationCancel;

        public AnimatorListener(Action action, bool invokeOnAnimationCancel = false)
        {
            _action = action;
            _invokeOnAnimationCancel = invokeOnAnimationCancel;
        }

        void IAnimatorListener.OnAnimationEnd(Animator animation)
        {
            _action?.Invoke();
        }

        void IAnimatorListener.OnAnimationCancel(Animator animation)
        {
            if (_invokeOnAnimationCancel)
            {
                _action?.Invoke();
            }
        }

        void IAnimatorListener.OnAnimationRepeat(Animator animation)
        {
        }

        void IAnimatorListener.OnAnimationStart(Animator animation)
        {
        }
    }
}
