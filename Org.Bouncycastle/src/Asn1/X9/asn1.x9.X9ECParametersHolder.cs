/*
 * Lets managed code use a Java-created instance of the abstract X9ECParametersHolder class by
 * forwarding the abstract createParameters call through JNI and wrapping the result as a managed
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Org.Bouncycastle.Asn1.X9;
namespace Org.Bouncycastle.Asn1.X9 {
    [global::Android.Runtime.Register ("org/bouncycastle/asn1/x9/X9ECParametersHolder", DoNotGenerateAcw=true)]
    internal class X9ECParametersHolderInvoker : global::Org.Bouncycastle.Asn1.X9.X9ECParametersHolder {
        /// <summary>
        /// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
        /// JNI reference.
        /// </summary>
        public X9ECParametersHolderInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x9/X9ECParametersHolder", typeof (X9ECParametersHolderInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register ("createParameters", "()Lorg/bouncycastle/asn1/x9/X9ECParameters;", "GetCreateParametersHandler")]
        protected override unsafe global::Org.Bouncycastle.Asn1.X9.X9ECParameters CreateParameters ()
        {
            // Calls the Java method virtually on this object, so the Java subclass's
            // implementation runs.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createParameters.()Lorg/bouncycastle/asn1/x9/X9ECParameters;", this, null);
            // TransferLocalRef hands the returned local reference to the wrapper, which takes
            // ownership of it.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.X9.X9ECParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
