/*
 * Abstract activity presentation attribute holding four animation resource ids, used when an
 * activity is created or finished.
 */
using Android.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;

namespace RalbeFen.Droid.Presenters.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public abstract class BaseActivityAnimationPresentationAttribute : MvxActivityPresentationAttribute
	{
		public virtual int OnCreateEnterAnimation { get; set; }
		public virtual int OnFinishExitAnimation { get; set; }
		/// <summary>
		/// Get-only and not virtual, so subclasses cannot change these fade ids, unlike the two
		/// settable properties above.
		/// </summary>
		public int OnCreateExitAnimation { get; } = Resource.Animation.activity_fade_out;
		public int OnFinishEnterAnimation { get; } = Resource.Animation.activity_fade_in;

		protected BaseActivityAnimationPresentationAttribute()
		{
		}
	}
}
