/*
 * Exposes a Java PrivateKeyInfo object as a managed peer with only the JNI wiring.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.Pkcs {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.pkcs']/class[@name='PrivateKeyInfo']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/pkcs/PrivateKeyInfo", DoNotGenerateAcw=true)]
	public partial class PrivateKeyInfo : global::Java.Lang.Object {
		/// <summary>
		/// There is one static table per class, holding the Java class path used for lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/pkcs/PrivateKeyInfo", typeof (PrivateKeyInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class handle from the shared table for the runtime's threshold checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing reference.
		/// </summary>
		protected PrivateKeyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
