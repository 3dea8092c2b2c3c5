/*
 * Binds the Java X962Parameters class to a managed peer with only the JNI wiring.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X9 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.x9']/class[@name='X962Parameters']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x9/X962Parameters", DoNotGenerateAcw=true)]
	public partial class X962Parameters : global::Java.Lang.Object {
		/// <summary>
		/// This static table is shared by all instances and keyed on the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x9/X962Parameters", typeof (X962Parameters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this class's JNI handle for dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists.
		/// </summary>
		protected X962Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
