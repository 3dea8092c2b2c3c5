/*
 * Gives managed code a typed handle to a Java ASN1ApplicationSpecific object; the class exposes
 * only the peer wiring.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1']/class[@name='ASN1ApplicationSpecific']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/ASN1ApplicationSpecific", DoNotGenerateAcw=true)]
	public partial class ASN1ApplicationSpecific : global::Java.Lang.Object {
		/// <summary>
		/// This static table is shared by all instances and names the Java class for JNI lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/ASN1ApplicationSpecific", typeof (ASN1ApplicationSpecific));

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
		/// Adopts an existing Java reference, with transfer deciding who owns the handle.
		/// </summary>
		protected ASN1ApplicationSpecific (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
