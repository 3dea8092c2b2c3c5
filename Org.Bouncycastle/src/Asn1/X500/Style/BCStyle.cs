/*
 * Binds the Java BCStyle class to a managed peer that declares no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X500.Style {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.x500.style']/class[@name='BCStyle']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x500/style/BCStyle", DoNotGenerateAcw=true)]
	public partial class BCStyle : global::Java.Lang.Object {
		/// <summary>
		/// This shared static table is keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x500/style/BCStyle", typeof (BCStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this class's JNI handle for its dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference.
		/// </summary>
		protected BCStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
