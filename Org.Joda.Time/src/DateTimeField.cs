/*
 * Managed peer for the Java class org/joda/time/DateTimeField, declaring many virtual members over
 * long instants, int values, text and locales. None of them reads its arguments or calls into
 * Java. Each returns the default of its return type, so the numbers, bounds and text seen here are
 * the same for every input. A subclass must override a member to get real behaviour from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='DateTimeField']"
	[global::Android.Runtime.Register ("org/joda/time/DateTimeField", DoNotGenerateAcw=true)]
	public partial class DateTimeField : global::Java.Lang.Object {
		/// <summary>
		/// One static JNI member table for the type, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/DateTimeField", typeof (DateTimeField));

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
		/// Wraps an existing Java handle; transfer says who owns it.
		/// </summary>
		protected DateTimeField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// All five rounding members return 0 for any instant, so RoundFloor(1000) and
		/// RoundCeiling(1000) both give 0, not a value near 1000.
		/// </summary>
		public virtual long RoundCeiling (long p0) { return default!; }
		public virtual long RoundFloor (long p0) { return default!; }
		public virtual long RoundHalfCeiling (long p0) { return default!; }
		public virtual long RoundHalfEven (long p0) { return default!; }
		public virtual long RoundHalfFloor (long p0) { return default!; }
		/// <summary>
		/// The three Set overloads ignore the value, text and locale and return 0, so Set(1000, 5)
		/// gives instant 0.
		/// </summary>
		public virtual long Set (long p0, int p1) { return default!; }
		public virtual long Set (long p0, string? p1) { return default!; }
		public virtual long Set (long p0, string? p1, global::Java.Util.Locale? p2) { return default!; }
		/// <summary>
		/// The property getters return null, false or 0: IsLenient and IsSupported are false,
		/// MaximumValue and MinimumValue are both 0, and the DurationField and type properties are
		/// null.
		/// </summary>
		public virtual global::Org.Joda.Time.DurationField DurationField { get { return default!; } }
		public virtual bool IsLenient { get { return default!; } }
		public virtual bool IsSupported { get { return default!; } }
		public virtual global::Org.Joda.Time.DurationField LeapDurationField { get { return default!; } }
		public virtual int MaximumValue { get { return default!; } }
		public virtual int MinimumValue { get { return default!; } }
		public virtual string? Name { get { return default!; } }
		public virtual global::Org.Joda.Time.DurationField RangeDurationField { get { return default!; } }
		public virtual global::Org.Joda.Time.DateTimeFieldType Type { get { return default!; } }
		/// <summary>
		/// Both Add overloads and AddWrapField return 0 whatever the instant or amount, so
		/// Add(1000, 2) gives 0. Get also gives 0.
		/// </summary>
		public virtual long Add (long p0, int p1) { return default!; }
		public virtual long Add (long p0, long p1) { return default!; }
		public virtual long AddWrapField (long p0, int p1) { return default!; }
		public virtual int Get (long p0) { return default!; }
		/// <summary>
		/// Every text getter returns null for any value and locale, a null locale included.
		/// </summary>
		public virtual string? GetAsShortText (int p0, global::Java.Util.Locale? p1) { return default!; }
		public virtual string? GetAsShortText (long p0) { return default!; }
		public virtual string? GetAsShortText (long p0, global::Java.Util.Locale? p1) { return default!; }
		public virtual string? GetAsText (int p0, global::Java.Util.Locale? p1) { return default!; }
		public virtual string? GetAsText (long p0) { return default!; }
		public virtual string? GetAsText (long p0, global::Java.Util.Locale? p1) { return default!; }
		/// <summary>
		/// Differences between any two instants come back as 0, and GetLeapAmount is always 0.
		/// </summary>
		public virtual int GetDifference (long p0, long p1) { return default!; }
		public virtual long GetDifferenceAsLong (long p0, long p1) { return default!; }
		public virtual int GetLeapAmount (long p0) { return default!; }
		/// <summary>
		/// Text lengths and per-instant bounds are all 0, so a check that GetMinimumValue(t) &lt;=
		/// v &lt;= GetMaximumValue(t) passes only for v = 0.
		/// </summary>
		public virtual int GetMaximumShortTextLength (global::Java.Util.Locale? p0) { return default!; }
		public virtual int GetMaximumTextLength (global::Java.Util.Locale? p0) { return default!; }
		public virtual int GetMaximumValue (long p0) { return default!; }
		public virtual int GetMinimumValue (long p0) { return default!; }
		/// <summary>
		/// IsLeap is false and Remainder is 0 for every instant.
		/// </summary>
		public virtual bool IsLeap (long p0) { return default!; }
		public virtual long Remainder (long p0) { return default!; }
	}
}
