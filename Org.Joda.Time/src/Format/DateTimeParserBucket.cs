/*
 * Binds the Java class org/joda/time/format/DateTimeParserBucket to a managed peer type, so Java
 * instances can be wrapped and passed through JNI. It exposes nothing beyond the binding plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Format {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.format']/class[@name='DateTimeParserBucket']"
	[global::Android.Runtime.Register ("org/joda/time/format/DateTimeParserBucket", DoNotGenerateAcw=true)]
	public partial class DateTimeParserBucket : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/format/DateTimeParserBucket", typeof (DateTimeParserBucket));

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
		/// Wraps an existing Java reference. The transfer argument tells the base class whether it
		/// takes ownership of the handle.
		/// </summary>
		protected DateTimeParserBucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
