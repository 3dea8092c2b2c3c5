/*
 * Managed peer for the Java class org/joda/time/base/BaseInterval, carrying only the JNI wiring
 * needed to wrap an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='BaseInterval']"
	[global::Android.Runtime.Register ("org/joda/time/base/BaseInterval", DoNotGenerateAcw=true)]
	public partial class BaseInterval : global::Java.Lang.Object {
		/// <summary>
		/// One JNI member table for the type, shared by all BaseInterval instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/base/BaseInterval", typeof (BaseInterval));

		/// <summary>
		/// Returns the same static table for every instance.
		/// </summary>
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
		/// Wraps a Java object that already exists; this creates no new one.
		/// </summary>
		protected BaseInterval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
