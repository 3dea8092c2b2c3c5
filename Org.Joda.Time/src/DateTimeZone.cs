/*
 * Managed peer for the Java class org/joda/time/DateTimeZone, carrying only the JNI wiring for
 * wrapping an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='DateTimeZone']"
	[global::Android.Runtime.Register ("org/joda/time/DateTimeZone", DoNotGenerateAcw=true)]
	public partial class DateTimeZone : global::Java.Lang.Object {
		/// <summary>
		/// One member table for the type, shared by every DateTimeZone.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/DateTimeZone", typeof (DateTimeZone));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class, read from the shared table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; this creates no new one.
		/// </summary>
		protected DateTimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
