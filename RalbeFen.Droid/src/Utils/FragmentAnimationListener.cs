/*
 * Runs a given action when an animation ends; start and repeat are ignored.
 */
using System;
using Android.Views.Animations;

namespace RalbeFen.Droid.Utils
{
	public class FragmentAnimationListener : Java.Lang.Object, Animation.IAnimationListener
	{
		private readonly Action _action;

		public FragmentAnimationListener(Action action)
		{
			_action = action;
		}

		public void OnAnimationEnd(Animation animation)
		{
			// Invoked without a null check, so an action must be supplied.
			_action.Invoke();
		}

		public void OnAnimationRepeat(Animation animation) { }

		public void OnAnimationStart(Animation animation) { }
	}
}
