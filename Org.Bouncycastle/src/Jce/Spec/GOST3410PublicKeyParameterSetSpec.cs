/*
 * Exposes org/bouncycastle/jce/spec/GOST3410PublicKeyParameterSetSpec to managed code as an opaque
 * peer; it has no public constructor and no members beyond the JNI hooks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Spec {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.spec']/class[@name='GOST3410PublicKeyParameterSetSpec']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/spec/GOST3410PublicKeyParameterSetSpec", DoNotGenerateAcw=true)]
	public partial class GOST3410PublicKeyParameterSetSpec : global::Java.Lang.Object {
		/// <summary>
		/// One instance per type, shared by all objects of this class, linking the Java class name
		/// with its managed counterpart.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/spec/GOST3410PublicKeyParameterSetSpec", typeof (GOST3410PublicKeyParameterSetSpec));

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
		/// Wraps an existing Java reference; it creates none.
		/// </summary>
		protected GOST3410PublicKeyParameterSetSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
