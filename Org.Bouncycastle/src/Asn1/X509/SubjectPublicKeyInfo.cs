/*
 * Exposes a Java SubjectPublicKeyInfo object to managed code as a typed peer with no callable
 * members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X509 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.x509']/class[@name='SubjectPublicKeyInfo']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x509/SubjectPublicKeyInfo", DoNotGenerateAcw=true)]
	public partial class SubjectPublicKeyInfo : global::Java.Lang.Object {
		/// <summary>
		/// This shared static table holds the JNI class name for all lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x509/SubjectPublicKeyInfo", typeof (SubjectPublicKeyInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class handle from the shared table, so dispatch checks refer to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference.
		/// </summary>
		protected SubjectPublicKeyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
