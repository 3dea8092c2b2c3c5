/*
 * Exposes org/bouncycastle/math/raw/Nat128 as a managed peer with no members beyond what the JNI
 * runtime reads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Math.Raw {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.math.raw']/class[@name='Nat128']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/raw/Nat128", DoNotGenerateAcw=true)]
	public partial class Nat128 : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type; the JniPeerMembers override returns this same object for every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/math/raw/Nat128", typeof (Nat128));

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
		/// Protected, so only the runtime or a subclass can wrap a Java handle into one.
		/// </summary>
		protected Nat128 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
