/*
 * Binds org/bouncycastle/crypto/engines/DESEngine as a managed peer with no operations of its own;
 * DoNotGenerateAcw means no Java-side wrapper class is produced for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Engines {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.engines']/class[@name='DESEngine']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/engines/DESEngine", DoNotGenerateAcw=true)]
	public partial class DESEngine : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/engines/DESEngine", typeof (DESEngine));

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
		/// The runtime calls this to wrap an existing Java handle, and transfer decides who
		/// releases that reference.
		/// </summary>
		protected DESEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
