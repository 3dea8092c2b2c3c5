/*
 * Managed peer for the Java class org/bouncycastle/x509/X509CRLStoreSelector, holding only what is
 * needed to wrap an instance of it through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.X509 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.x509']/class[@name='X509CRLStoreSelector']"
	[global::Android.Runtime.Register ("org/bouncycastle/x509/X509CRLStoreSelector", DoNotGenerateAcw=true)]
	public partial class X509CRLStoreSelector : global::Java.Lang.Object {
		/// <summary>
		/// One static JNI member table for the type, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/x509/X509CRLStoreSelector", typeof (X509CRLStoreSelector));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class, paired with ThresholdType in the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A wrong transfer value can leak the Java reference or free it twice.
		/// </summary>
		protected X509CRLStoreSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
