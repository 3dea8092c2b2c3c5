/*
 * Wraps an existing Java org/bouncycastle/math/raw/Nat object so that managed code can hold it as
 * the Nat type, with every instance sharing one JNI member table.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Org.Bouncycastle.Math.Raw {
	[global::Android.Runtime.Register ("org/bouncycastle/math/raw/Nat", DoNotGenerateAcw=true)]
	internal class NatInvoker : global::Org.Bouncycastle.Math.Raw.Nat {

		public NatInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Built once for the type and shared by all instances; ThresholdType reads its managed
		/// peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/bouncycastle/math/raw/Nat", typeof (NatInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
