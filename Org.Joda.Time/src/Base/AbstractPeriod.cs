/*
 * Managed peer for the Java class org/joda/time/base/AbstractPeriod. Its virtual members work with
 * DurationFieldType, PeriodType, Period and MutablePeriod, but none of them calls into Java. Each
 * returns the default of its type (null, 0 or false), whatever the arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPeriod']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractPeriod", DoNotGenerateAcw=true)]
	public partial class AbstractPeriod : global::Java.Lang.Object {
		/// <summary>
		/// One static member table for all AbstractPeriod instances, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/base/AbstractPeriod", typeof (AbstractPeriod));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer sets how its ownership passes to the base.
		/// </summary>
		protected AbstractPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// PeriodType yields null, and GetValue yields 0 for any index, with no bounds check:
		/// GetValue(-1) is 0 too.
		/// </summary>
		public virtual global::Org.Joda.Time.PeriodType PeriodType { get { return default!; } }
		public virtual int GetValue (int p0) { return default!; }
		public virtual bool Equals (global::Java.Lang.Object p0) { return default!; }
		/// <summary>
		/// Get and IsSupported give 0 and false for every DurationFieldType, null included.
		/// </summary>
		public virtual int Get (global::Org.Joda.Time.DurationFieldType p0) { return default!; }
		/// <summary>
		/// GetFieldType returns null for any index, and Size returns 0.
		/// </summary>
		public virtual global::Org.Joda.Time.DurationFieldType GetFieldType (int p0) { return default!; }
		public virtual bool IsSupported (global::Org.Joda.Time.DurationFieldType p0) { return default!; }
		public virtual int Size () { return default!; }
		/// <summary>
		/// ToMutablePeriod and ToPeriod both return null rather than a new period.
		/// </summary>
		public virtual global::Org.Joda.Time.MutablePeriod ToMutablePeriod () { return default!; }
		public virtual global::Org.Joda.Time.Period ToPeriod () { return default!; }
	}
}
