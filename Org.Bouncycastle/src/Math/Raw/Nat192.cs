/*
 * Binds org/bouncycastle/math/raw/Nat192 into managed code; the class exists to type Java
 * references and offers no operations of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Math.Raw {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.math.raw']/class[@name='Nat192']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/raw/Nat192", DoNotGenerateAcw=true)]
	public partial class Nat192 : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the Java class name with typeof(Nat192); the three overridden properties below all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/math/raw/Nat192", typeof (Nat192));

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
		/// Runtime entry point for wrapping a Java object already in hand.
		/// </summary>
		protected Nat192 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
