/*
 * Wraps a Java GeneralSubtree object as an opaque managed peer that can only be held and passed
 * back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X509 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.x509']/class[@name='GeneralSubtree']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x509/GeneralSubtree", DoNotGenerateAcw=true)]
	public partial class GeneralSubtree : global::Java.Lang.Object {
		/// <summary>
		/// There is one table per class, resolving members through the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x509/GeneralSubtree", typeof (GeneralSubtree));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the class handle that the runtime's threshold checks use.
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
		protected GeneralSubtree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
