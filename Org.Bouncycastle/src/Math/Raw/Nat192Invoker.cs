/*
 * Wraps an existing Java object of the bound Nat192 type in a concrete managed class, with one
 * member table shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Bouncycastle.Math.Raw {
	[Register ("org/bouncycastle/math/raw/Nat192", DoNotGenerateAcw=true)]
	internal class Nat192Invoker : Nat192 {

		/// <summary>
		/// Wraps an existing JNI handle; the transfer argument tells the base class how to treat
		/// ownership of that handle.
		/// </summary>
		public Nat192Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/math/raw/Nat192", typeof (Nat192Invoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
