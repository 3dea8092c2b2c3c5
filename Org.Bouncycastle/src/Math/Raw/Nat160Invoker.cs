/*
 * Wraps a reference to a Java org/bouncycastle/math/raw/Nat160 object in a managed peer, backed by
 * a single JNI member table.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Math.Raw
{
    [global::Android.Runtime.RegisterAttribute("org/bouncycastle/math/raw/Nat160", DoNotGenerateAcw=true)]
    internal class Nat160Invoker : Nat160
    {
        /// <summary>
        /// The base class adopts the existing JNI handle, and transfer says how that reference is
        /// owned.
        /// </summary>
        public Nat160Invoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Static, so every instance shares one table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/bouncycastle/math/raw/Nat160", typeof(Nat160Invoker));
    }
}
