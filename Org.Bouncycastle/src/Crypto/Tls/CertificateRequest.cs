/*
 * Exposes org/bouncycastle/crypto/tls/CertificateRequest as a managed peer type; with only a
 * protected handle constructor, code outside the hierarchy can obtain one only from a wrapped Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='CertificateRequest']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/CertificateRequest", DoNotGenerateAcw=true)]
	public partial class CertificateRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/CertificateRequest", typeof (CertificateRequest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this exact managed type, so the runtime can spot instances of managed
		/// subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CertificateRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
