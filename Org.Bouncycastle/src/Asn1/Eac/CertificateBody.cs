/*
 * Gives managed code a typed reference to a Java CertificateBody object, with nothing beyond the
 * JNI plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.Eac {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CertificateBody']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/eac/CertificateBody", DoNotGenerateAcw=true)]
	public partial class CertificateBody : global::Java.Lang.Object {
		/// <summary>
		/// This static table is shared by all instances and keyed on the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/eac/CertificateBody", typeof (CertificateBody));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this class's JNI handle for the runtime's dispatch checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference.
		/// </summary>
		protected CertificateBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
