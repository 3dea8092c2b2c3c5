/*
 * Wraps Java objects of org/bouncycastle/math/raw/Nat224 as managed peers, giving the Android
 * binding a concrete type it can build from a raw JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Math.Raw
{
    [Register("org/bouncycastle/math/raw/Nat224", DoNotGenerateAcw = true)]
    internal class Nat224Invoker : Nat224
    {
        public Nat224Invoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Shared by all instances, so every member lookup resolves against the Java class named
        /// here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/bouncycastle/math/raw/Nat224",
            typeof(Nat224Invoker));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
