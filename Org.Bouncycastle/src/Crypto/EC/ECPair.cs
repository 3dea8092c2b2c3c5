/*
 * Exposes the Java class org/bouncycastle/crypto/ec/ECPair to managed code as a peer that adds no
 * members of its own, so instances come only from Java references the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.EC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.ec']/class[@name='ECPair']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/ec/ECPair", DoNotGenerateAcw=true)]
	public partial class ECPair : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance; it binds that Java class name to this managed type for JNI
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/ec/ECPair", typeof (ECPair));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ECPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
