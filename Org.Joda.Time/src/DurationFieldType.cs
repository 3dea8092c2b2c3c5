/*
 * Exposes the Java class org/joda/time/DurationFieldType as a managed peer type that can wrap
 * existing Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='DurationFieldType']"
	[global::Android.Runtime.Register ("org/joda/time/DurationFieldType", DoNotGenerateAcw=true)]
	public partial class DurationFieldType : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type and shared; the string must match the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/DurationFieldType", typeof (DurationFieldType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle that the base pairs with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; a wrong transfer value can leak it or free it twice.
		/// </summary>
		protected DurationFieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
