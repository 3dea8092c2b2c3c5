/*
 * Wraps a Java PublicKeyDataObject as an opaque managed peer with no callable members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.Eac {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='PublicKeyDataObject']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/eac/PublicKeyDataObject", DoNotGenerateAcw=true)]
	public partial class PublicKeyDataObject : global::Java.Lang.Object {
		/// <summary>
		/// This shared table names the Java class, and every member lookup goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/eac/PublicKeyDataObject", typeof (PublicKeyDataObject));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the class handle the runtime compares against when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists.
		/// </summary>
		protected PublicKeyDataObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
