/*
 * Wraps an existing Java org/bouncycastle/math/raw/Nat128 object in a managed peer that uses a
 * single static member table for JNI lookups.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Math.Raw
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from creating a Java callable wrapper, because the Java
    /// class already exists.
    /// </summary>
    [global::Android.Runtime.Register("org/bouncycastle/math/raw/Nat128", DoNotGenerateAcw = true)]
    internal class Nat128Invoker : Nat128
    {
        /// <summary>
        /// The transfer value tells the base class how to take ownership of the JNI handle.
        /// </summary>
        public Nat128Invoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/bouncycastle/math/raw/Nat128", typeof(Nat128Invoker));

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
    }
}
