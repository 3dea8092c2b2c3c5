/*
 * Wraps the Java ASN1Object class and adds an overridable conversion to ASN1Primitive on top of
 * the usual JNI plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1']/class[@name='ASN1Object']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/ASN1Object", DoNotGenerateAcw=true)]
	public partial class ASN1Object : global::Java.Lang.Object {
		/// <summary>
		/// This is the shared lookup table keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/ASN1Object", typeof (ASN1Object));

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
		/// Wraps a handle that already exists.
		/// </summary>
		protected ASN1Object (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The base body returns null without calling into Java, so a value comes only from an
		/// override.
		/// </summary>
		public virtual global::Org.Bouncycastle.Asn1.ASN1Primitive? ToASN1Primitive () { return default!; }
	}
}
