/*
 * Managed peer for the Java class org/joda/time/DurationField, declaring virtual conversion,
 * arithmetic and comparison members over long and int values. None of them reads its arguments or
 * reaches Java. Each gives the default of its return type, so every result is 0, false or null
 * whatever the input.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='DurationField']"
	[global::Android.Runtime.Register ("org/joda/time/DurationField", DoNotGenerateAcw=true)]
	public partial class DurationField : global::Java.Lang.Object {
		/// <summary>
		/// Static JNI member table shared by all instances, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/DurationField", typeof (DurationField));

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
		/// transfer decides whether the base takes over, copies or leaves the handle.
		/// </summary>
		protected DurationField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Type is null, and GetDifference is 0 for any two instants.
		/// </summary>
		public virtual global::Org.Joda.Time.DurationFieldType Type { get { return default!; } }
		public virtual int GetDifference (long p0, long p1) { return default!; }
		/// <summary>
		/// The GetMillis and GetValue overloads return 0, so GetMillis(3) is 0 and GetValue(5000)
		/// is 0.
		/// </summary>
		public virtual long GetMillis (int p0) { return default!; }
		public virtual long GetMillis (long p0) { return default!; }
		public virtual int GetValue (long p0) { return default!; }
		public virtual int GetValue (long p0, long p1) { return default!; }
		public virtual long GetValueAsLong (long p0) { return default!; }
		/// <summary>
		/// IsPrecise is false and UnitMillis is 0, so dividing a long by UnitMillis throws
		/// DivideByZeroException.
		/// </summary>
		public virtual bool IsPrecise { get { return default!; } }
		public virtual long UnitMillis { get { return default!; } }
		/// <summary>
		/// Add returns 0 rather than the instant plus an amount, so Add(1000, 2) gives 0. The
		/// two-argument conversions are also 0.
		/// </summary>
		public virtual long Add (long p0, int p1) { return default!; }
		public virtual long Add (long p0, long p1) { return default!; }
		public virtual long GetDifferenceAsLong (long p0, long p1) { return default!; }
		public virtual long GetMillis (int p0, long p1) { return default!; }
		public virtual long GetMillis (long p0, long p1) { return default!; }
		public virtual long GetValueAsLong (long p0, long p1) { return default!; }
		/// <summary>
		/// Reports 0, meaning equal, for any other object, null included.
		/// </summary>
		public virtual int CompareTo (global::Java.Lang.Object o) { return default!; }
		/// <summary>
		/// IsSupported is false and Name returns null.
		/// </summary>
		public virtual bool IsSupported { get { return default!; } }
		public virtual string Name { get { return default!; } }
	}
}
