/*
 * Wraps org/bouncycastle/jce/X509Principal in a managed peer that adds no operations, so it serves
 * only to carry the Java reference with its proper type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce']/class[@name='X509Principal']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/X509Principal", DoNotGenerateAcw=true)]
	public partial class X509Principal : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/X509Principal", typeof (X509Principal));

		/// <summary>
		/// Returns the shared static table, which the base class uses for all JNI member access on
		/// this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected X509Principal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
