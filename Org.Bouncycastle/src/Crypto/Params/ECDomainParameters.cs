/*
 * Wraps org/bouncycastle/crypto/params/ECDomainParameters as a managed peer type with no members
 * beyond the JNI plumbing every bound class needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.params']/class[@name='ECDomainParameters']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/params/ECDomainParameters", DoNotGenerateAcw=true)]
	public partial class ECDomainParameters : global::Java.Lang.Object {
		/// <summary>
		/// Static, so the class lookup it holds is shared by all instances; it repeats the class
		/// name from the Register attribute, so both reach the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/params/ECDomainParameters", typeof (ECDomainParameters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ECDomainParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
