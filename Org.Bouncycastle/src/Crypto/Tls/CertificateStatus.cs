/*
 * Binds org/bouncycastle/crypto/tls/CertificateStatus for managed code; the class holds no state
 * beyond the Java reference inherited from Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='CertificateStatus']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/CertificateStatus", DoNotGenerateAcw=true)]
	public partial class CertificateStatus : global::Java.Lang.Object {
		/// <summary>
		/// Created once when the type initializes and reused for every instance's JNI calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/CertificateStatus", typeof (CertificateStatus));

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
		/// transfer tells the base constructor whether this peer now owns javaReference.
		/// </summary>
		protected CertificateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
