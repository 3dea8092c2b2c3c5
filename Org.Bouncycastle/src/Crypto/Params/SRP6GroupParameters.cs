/*
 * Makes org/bouncycastle/crypto/params/SRP6GroupParameters available to managed code as an opaque
 * peer; it exposes no fields or methods, only the hooks the JNI runtime reads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.params']/class[@name='SRP6GroupParameters']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/params/SRP6GroupParameters", DoNotGenerateAcw=true)]
	public partial class SRP6GroupParameters : global::Java.Lang.Object {
		/// <summary>
		/// Handed out through the JniPeerMembers override below, so the runtime reaches the Java
		/// class through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/params/SRP6GroupParameters", typeof (SRP6GroupParameters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SRP6GroupParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
