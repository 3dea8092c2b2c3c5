/*
 * Exposes a Java AsymmetricCipherKeyPair object as an opaque managed peer with only the JNI
 * plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto']/class[@name='AsymmetricCipherKeyPair']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/AsymmetricCipherKeyPair", DoNotGenerateAcw=true)]
	public partial class AsymmetricCipherKeyPair : global::Java.Lang.Object {
		/// <summary>
		/// This static table is shared by every instance and holds the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/AsymmetricCipherKeyPair", typeof (AsymmetricCipherKeyPair));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this class's JNI handle for the runtime's dispatch checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists; it does not create a new key pair.
		/// </summary>
		protected AsymmetricCipherKeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
