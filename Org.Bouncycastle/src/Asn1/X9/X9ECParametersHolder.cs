/*
 * Wraps the Java X9ECParametersHolder class and adds an overridable factory for X9ECParameters on
 * top of the JNI plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X9 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.x9']/class[@name='X9ECParametersHolder']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x9/X9ECParametersHolder", DoNotGenerateAcw=true)]
	public partial class X9ECParametersHolder : global::Java.Lang.Object {
		/// <summary>
		/// There is one static table per class, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x9/X9ECParametersHolder", typeof (X9ECParametersHolder));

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
		/// Wraps an existing reference, with ownership set by transfer.
		/// </summary>
		protected X9ECParametersHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The base body returns null through default! and does not reach Java, so a parameters
		/// object comes only from an override.
		/// </summary>
		protected virtual global::Org.Bouncycastle.Asn1.X9.X9ECParameters CreateParameters () { return default!; }
	}
}
