/*
 * Exposes a Java class to .NET through JNI, so each managed call runs the matching Java member,
 * found by name and JNI signature in one shared static member table. The two static methods turn a
 * Java private or public key into a crypto key-parameter object. The conversion itself happens on
 * the Java side; the managed code only passes the key's handle in and wraps the reference that
 * comes back. The parameterless constructor creates the Java instance only when no handle exists
 * yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS1591

namespace Org.Bouncycastle.Jcajce.Provider.Asymmetric.Elgamal {
    [Register ("org/bouncycastle/jcajce/provider/asymmetric/elgamal/ElGamalUtil", DoNotGenerateAcw = true)]
    public partial class ElGamalUtil : Java.Lang.Object {
        /// <summary>
        /// This one table caches the Java class and method lookups, and every property and call
        /// below goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jcajce/provider/asymmetric/elgamal/ElGamalUtil", typeof (ElGamalUtil));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer decides whether this wrapper takes
        /// ownership of the handle.
        /// </summary>
        protected ElGamalUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        [Register (".ctor", "()V", "")]
        public unsafe ElGamalUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "()V";
            // A nonzero handle means the Java object already exists, so creating a second one here
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // The handle is attached to this wrapper between starting and finishing creation of
            // the Java instance.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        [Register ("generatePrivateKeyParameter", "(Ljava/security/PrivateKey;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
        public static unsafe Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter GeneratePrivateKeyParameter (Java.Security.IPrivateKey p0) {
            const string signature = "generatePrivateKeyParameter.(Ljava/security/PrivateKey;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;";
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // A null key is sent as a zero handle, and the cast expects every non-null key to be a
            // Java.Lang.Object.
            args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            // TransferLocalRef hands the returned local reference to the wrapper, so it is not
            // released here.
            var result = Java.Lang.Object.GetObject<Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (_members.StaticMethods.InvokeObjectMethod (signature, args).Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the key wrapper reachable until the Java call has returned, so its handle
            // stays valid during the call.
            GC.KeepAlive (p0);
            return result;
        }

        [Register ("generatePublicKeyParameter", "(Ljava/security/PublicKey;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
        public static unsafe Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter GeneratePublicKeyParameter (Java.Security.IPublicKey p0) {
            const string signature = "generatePublicKeyParameter.(Ljava/security/PublicKey;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;";
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // Marshals the key the same way as the private-key method, with null becoming a zero
            // handle.
            args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            var result = Java.Lang.Object.GetObject<Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (_members.StaticMethods.InvokeObjectMethod (signature, args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return result;
        }
    }
}
