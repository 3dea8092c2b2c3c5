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
		/// Fixed exit and enter resource ids, shared by every derived attribute; only the
		/// create-enter and finish-exit animations can be overridden.
		/// </summary>
		public int OnCreateExitAnimation { get; } = 2130771981;
		public int OnFinishEnterAnimation { get; } = 2130771980;

		protected BaseActivityAnimationPresentationAttribute()
		{
		}
	}
}
