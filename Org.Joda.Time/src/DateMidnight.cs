/*
 * Binds the Java class org/joda/time/DateMidnight to a managed peer, so .NET code can hold and
 * pass on existing Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time']/class[@name='DateMidnight']"
	[global::Android.Runtime.Register ("org/joda/time/DateMidnight", DoNotGenerateAcw=true)]
	public partial class DateMidnight : global::Java.Lang.Object {
		/// <summary>
		/// Created once and shared by all DateMidnight instances; it links the Java class name to
		/// this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/DateMidnight", typeof (DateMidnight));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle taken from the shared table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A wrong transfer value can leak the Java reference or release it twice.
		/// </summary>
		protected DateMidnight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
