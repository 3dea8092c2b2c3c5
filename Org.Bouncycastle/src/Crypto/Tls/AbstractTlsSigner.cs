/*
 * Exposes the Java class org.bouncycastle.crypto.tls.AbstractTlsSigner to C# through JNI, so
 * managed code can call its methods and managed subclasses can implement or override them. A call
 * from C# enters a public method, which turns each argument into a JNI value, invokes the Java
 * method through the shared _members table by name and signature, and wraps the result. A call
 * from Java into a managed subclass runs the other way: a delegate cached by a Get…Handler method
 * is registered as a Java native method, and its n_ callback finds the managed peer, converts the
 * arguments, runs the C# override and converts the result back. Byte arrays are copied across in
 * both directions, and changes made on the far side are copied back after each call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Bouncycastle.Crypto.Tls
{
    /// <summary>
    /// Maps this type onto the existing Java class of that name; DoNotGenerateAcw keeps the build
    /// from creating a separate Java wrapper class for this abstract type itself.
    /// </summary>
    [global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/AbstractTlsSigner", DoNotGenerateAcw=true)]
    public abstract class AbstractTlsSigner : global::Java.Lang.Object, global::Org.Bouncycastle.Crypto.Tls.ITlsSigner {
        /// <summary>
        /// JNI handle of the Java class, read from the peer type held by _members, for other code
        /// that needs the raw jclass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// Hands the base Java.Lang.Object the same member table that every method and field access
        /// in this class uses.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class to the base object, which uses it with ThresholdType
        /// to tell whether the instance is exactly this bound type or a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the type that _members was built for, that is,
        /// AbstractTlsSigner itself and not any subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Single member table shared by all instances. Every lookup string below has the form
        /// "name.signature" and is resolved against this Java class, so a name or signature that
        /// does not match the Java declaration exactly fails only when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/AbstractTlsSigner", typeof (AbstractTlsSigner));
        
        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this peer takes over the
        /// given reference (and must release it) or only borrows it.
        /// </summary>
        protected AbstractTlsSigner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object for a managed instance, using the Java no-argument constructor
        /// "()V".
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AbstractTlsSigner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the managed object is being created for a Java object
            // that already exists, so a second Java instance must not be allocated.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split into two steps. StartCreateInstance receives GetType() so that a
            // managed subclass gets the Java class matching its own type, not this abstract one.
            JniObjectReference o;
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so any
            // call from that constructor back into an overridden method already finds this managed
            // peer. TransferLocalRef hands the local reference over to the peer.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached callback for Java calls to createSigner(AsymmetricKeyParameter); being a static
        /// field, it stays reachable for as long as Java may call through it.
        /// </summary>
        static Delegate cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute below; the runtime calls it when it
        /// registers native methods for a managed subclass. The delegate is built on first use and
        /// reused afterwards.
        /// </summary>
        static Delegate GetCreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
        {
            if (cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
                cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
            return cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
        }

        /// <summary>
        /// Runs when Java calls createSigner on an object whose class is a managed subclass.
        /// DoNotTransfer is used because the incoming references belong to the JNI caller's frame
        /// and must not be released here.
        /// </summary>
        static IntPtr n_CreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual C# method, so an override in the subclass runs; if there is none,
            // the base method calls back into Java.
            global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateSigner (p0);
            // The returned signer is turned into a new local reference for the Java caller; a null
            // result becomes a Java null.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual, with a Java implementation behind it, unlike the two-argument overload further
        /// down, which is abstract.
        /// </summary>
        [global::Android.Runtime.Register ("createSigner", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;", "GetCreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Crypto.ISigner CreateSigner (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
        {
            // One JNI argument slot on the stack; a null key is passed to Java as a null reference
            // through IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // InvokeVirtualObjectMethod chooses between a virtual and a non-virtual JNI call by
            // the instance's runtime type, so when a managed override calls base it reaches the
            // Java code and does not loop back into itself.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createSigner.(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;", this, __args);
            // TransferLocalRef lets the wrapper take over and release the local reference the call
            // returned; the result is the existing managed peer for that Java object if there is
            // one, otherwise a new wrapper.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback for Java calls to createVerifyer(AsymmetricKeyParameter); built and kept
        /// in the same way as the createSigner callback above.
        /// </summary>
        static Delegate cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on CreateVerifyer; creates the delegate on
        /// first request and then returns the cached one.
        /// </summary>
        static Delegate GetCreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
        {
            if (cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
                cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
            return cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
        }

        /// <summary>
        /// Java-to-C# entry for createVerifyer; it converts the references without taking them over
        /// and returns the managed result as a fresh local reference.
        /// </summary>
        static IntPtr n_CreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateVerifyer (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Marshals in the same way as CreateSigner(AsymmetricKeyParameter) and uses the same Java
        /// return type, Signer, which is bound here as ISigner.
        /// </summary>
        [global::Android.Runtime.Register ("createVerifyer", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;", "GetCreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Crypto.ISigner CreateVerifyer (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
        {
            // A single argument slot holds the key reference, or IntPtr.Zero for a null key.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Dispatch runs by the JNI method name and signature string, which must match the Java
            // declaration exactly.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createVerifyer.(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ISigner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback for Java calls to generateRawSignature(AsymmetricKeyParameter, byte[]),
        /// whose delegate takes one extra IntPtr for the byte array.
        /// </summary>
        static Delegate cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Connector for GenerateRawSignature(key, bytes); it creates the wrapper delegate only
        /// once.
        /// </summary>
        static Delegate GetGenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
        {
            if (cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
                cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
            return cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
        }

        /// <summary>
        /// Java-to-C# entry for generateRawSignature. The Java byte array is copied into a new
        /// managed array before the override runs, because managed code cannot work on the Java
        /// array directly.
        /// </summary>
        static IntPtr n_GenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The override works on the managed copy; whatever it returns is copied into a new
            // Java byte array, and a null result needs no array.
            byte[] __ret = __this.GenerateRawSignature (p0, p1);
            var __r = JNIEnv.NewArray (__ret);
            // Writes the managed copy back into the caller's Java array, so changes the override
            // made to the input are visible in Java. For example, if the override sets the first
            // byte to 0, the Java caller sees 0 there after the call returns.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __r;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to Java generateRawSignature(AsymmetricKeyParameter, byte[]), which returns byte[];
        /// in the JNI signature "[B" means a byte array.
        /// </summary>
        [global::Android.Runtime.Register ("generateRawSignature", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)[B", "GetGenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler")]
        public virtual unsafe byte[] GenerateRawSignature (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0, byte[] p1)
        {
            // Copies the managed input into a new Java array before the call; this local reference
            // is released in the finally block.
            var native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // The Java result is a byte[] reference; GetArray copies it into a managed array
                // and takes over the local reference through TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateRawSignature.(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Runs even if the Java call throws. Any change Java made to the input array is
                // copied back into the caller's managed array before the local reference is freed,
                // so local references do not pile up across repeated calls.
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }
        
        /// <summary>
        /// Cached callback for Java calls to init(TlsContext); the method returns nothing, so the
        /// delegate is an Action and not a Func.
        /// </summary>
        static Delegate cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by Init's Register attribute; it creates the delegate once and reuses
        /// it.
        /// </summary>
        static Delegate GetInit_Lorg_bouncycastle_crypto_tls_TlsContext_Handler ()
        {
            if (cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_ == null)
                cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_bouncycastle_crypto_tls_TlsContext_);
            return cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_;
        }

        /// <summary>
        /// Java-to-C# entry for init; it finds the managed peer and the context wrapper without
        /// taking over either reference, then runs the C# Init, which a subclass may override.
        /// </summary>
        static void n_Init_Lorg_bouncycastle_crypto_tls_TlsContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Init (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to Java init(TlsContext), which returns void ("V" in the signature); callers supply
        /// the context through the ITlsContext interface binding.
        /// </summary>
        [global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/tls/TlsContext;)V", "GetInit_Lorg_bouncycastle_crypto_tls_TlsContext_Handler")]
        public virtual unsafe void Init (global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0)
        {
            // The context is passed as its Java handle, or IntPtr.Zero for null. The cast to
            // Java.Lang.Object is needed to reach Handle, so the argument must be a Java-backed
            // object.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Void dispatch via InvokeVirtualVoidMethod, following the same virtual or non-virtual
            // rule as the other calls; it returns no value to marshal.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Lorg/bouncycastle/crypto/tls/TlsContext;)V", this, __args);
        }

        /// <summary>
        /// Reads and writes the protected Java field "context" directly through JNI. Nothing is
        /// cached on the managed side, so each access reflects whatever Java code last stored in
        /// the field.
        /// </summary>
        [global::Android.Runtime.Register ("context")]
        protected global::Org.Bouncycastle.Crypto.Tls.ITlsContext Context {
            get {
                // The field id has the form "name.type", where the type is the JNI descriptor of
                // TlsContext.
                const string __id = "context.Lorg/bouncycastle/crypto/tls/TlsContext;";

                // GetObjectValue returns a new local reference to the field's current value, which
                // GetObject then takes over and releases.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "context.Lorg/bouncycastle/crypto/tls/TlsContext;";

                // Makes a local reference for the value to pass to SetValue; a null value stores a
                // Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Once the Java field holds the object, the local reference is no longer
                    // needed, so the finally block deletes it even if the store fails.
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback for Java calls to verifyRawSignature(byte[], AsymmetricKeyParameter,
        /// byte[]), which returns a boolean.
        /// </summary>
        static Delegate cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Connector for VerifyRawSignature(bytes, key, bytes); the delegate type ends in bool to
        /// match the Java boolean result.
        /// </summary>
        static Delegate GetVerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
        {
            if (cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
                cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
            return cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
        }

        /// <summary>
        /// Java-to-C# entry for verifyRawSignature. Both Java byte arrays are copied into managed
        /// arrays, and the key is wrapped without taking over its reference.
        /// </summary>
        static bool n_VerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The managed override decides the result; the bool goes back to Java as it is, with
            // no conversion.
            bool __ret = __this.VerifyRawSignature (p0, p1, p2);
            // Each array is copied back on its own and only when it was not null, so changes the
            // override made to either input show up in the Java caller's arrays.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to Java verifyRawSignature(byte[], AsymmetricKeyParameter, byte[]), which returns a
        /// boolean ("Z"); the argument order is bytes, key, bytes.
        /// </summary>
        [global::Android.Runtime.Register ("verifyRawSignature", "([BLorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)Z", "GetVerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler")]
        public virtual unsafe bool VerifyRawSignature (byte[] p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1, byte[] p2)
        {
            // Both managed arrays are copied into new Java arrays before the try block and handed
            // to Java as its first and third arguments.
            var native_p0 = JNIEnv.NewArray (p0);
            var native_p2 = JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (native_p2);
                // InvokeVirtualBooleanMethod gives back the Java boolean directly as a C# bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("verifyRawSignature.([BLorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)Z", this, __args);
            } finally {
                // The finally block copies each array back and frees its local reference, checking
                // the two separately so one null array does not stop the other from being handled.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }
        }
        
        /// <summary>
        /// Cached callback for Java calls to the two-argument createSigner, which takes a
        /// SignatureAndHashAlgorithm before the key.
        /// </summary>
        static Delegate cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the abstract CreateSigner(SignatureAndHashAlgorithm, key); this is how a
        /// Java call reaches the managed subclass's implementation.
        /// </summary>
        static Delegate GetCreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
        {
            if (cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
                cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
            return cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
        }

        /// <summary>
        /// Java-to-C# entry for the two-argument createSigner; it converts both references without
        /// taking them over and returns the managed signer as a new local reference.
        /// </summary>
        static IntPtr n_CreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateSigner (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract: there is no C# body calling Java, so every concrete managed subclass must
        /// supply the signer, and Java calls reach that code through the connector above.
        /// </summary>
        [global::Android.Runtime.Register ("createSigner", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;", "GetCreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
        public abstract global::Org.Bouncycastle.Crypto.ISigner CreateSigner (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1);
        
        /// <summary>
        /// Cached callback for Java calls to the two-argument createVerifyer.
        /// </summary>
        static Delegate cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the abstract CreateVerifyer(SignatureAndHashAlgorithm, key); it builds the
        /// delegate on first use and reuses it.
        /// </summary>
        static Delegate GetCreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
        {
            if (cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
                cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
            return cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
        }

        /// <summary>
        /// Java-to-C# entry for the two-argument createVerifyer; it wraps the algorithm and key,
        /// calls the subclass's implementation and returns its signer to Java.
        /// </summary>
        static IntPtr n_CreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateVerifyer (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, so every concrete managed subclass must implement it; Java calls reach the
        /// subclass through the connector named here.
        /// </summary>
        [global::Android.Runtime.Register ("createVerifyer", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;", "GetCreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
        public abstract global::Org.Bouncycastle.Crypto.ISigner CreateVerifyer (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1);
        
        /// <summary>
        /// Cached callback for Java calls to generateRawSignature(SignatureAndHashAlgorithm,
        /// AsymmetricKeyParameter, byte[]).
        /// </summary>
        static Delegate cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the abstract three-argument GenerateRawSignature; its delegate takes five
        /// IntPtrs and returns one for the result array.
        /// </summary>
        static Delegate GetGenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
        {
            if (cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
                cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
            return cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
        }

        /// <summary>
        /// Java-to-C# entry for the three-argument generateRawSignature. It follows the
        /// two-argument callback above, with the byte array now in the third position.
        /// </summary>
        static IntPtr n_GenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The subclass's result is copied into a new Java array; afterwards the managed copy
            // of the input is written back so the Java caller sees any changes the implementation
            // made to it.
            byte[] __ret = __this.GenerateRawSignature (p0, p1, p2);
            var __r = JNIEnv.NewArray (__ret);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            return __r;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract; a concrete subclass must produce the signature bytes for the given algorithm
        /// and key.
        /// </summary>
        [global::Android.Runtime.Register ("generateRawSignature", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)[B", "GetGenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler")]
        public abstract byte[] GenerateRawSignature (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1, byte[] p2);
        
        /// <summary>
        /// Cached callback for Java calls to isValidPublicKey(AsymmetricKeyParameter).
        /// </summary>
        static Delegate cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the abstract IsValidPublicKey; the delegate returns bool to match the Java
        /// boolean.
        /// </summary>
        static Delegate GetIsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
        {
            if (cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
                cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
            return cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
        }

        /// <summary>
        /// Java-to-C# entry for isValidPublicKey; it has no arrays, so it only wraps the key, calls
        /// the implementation and returns its bool directly.
        /// </summary>
        static bool n_IsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsValidPublicKey (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract; a concrete subclass decides whether a given key is acceptable.
        /// </summary>
        [global::Android.Runtime.Register ("isValidPublicKey", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Z", "GetIsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
        public abstract bool IsValidPublicKey (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
        
        /// <summary>
        /// Cached callback for Java calls to verifyRawSignature(SignatureAndHashAlgorithm, byte[],
        /// AsymmetricKeyParameter, byte[]).
        /// </summary>
        static Delegate cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the abstract four-argument VerifyRawSignature; its delegate takes six
        /// IntPtrs: the environment, this, and the four arguments.
        /// </summary>
        static Delegate GetVerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
        {
            if (cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
                cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
            return cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
        }

        /// <summary>
        /// Java-to-C# entry for the four-argument verifyRawSignature. The two byte arrays, in the
        /// second and fourth positions, are copied into managed arrays before the call and copied
        /// back afterwards.
        /// </summary>
        static bool n_VerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p2 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p2, JniHandleOwnership.DoNotTransfer);
            byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The subclass's verdict is returned unchanged once both arrays have been written back
            // to their Java originals.
            bool __ret = __this.VerifyRawSignature (p0, p1, p2, p3);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, so every concrete managed subclass must implement it; the argument order is
        /// algorithm, bytes, key, bytes, matching the JNI signature.
        /// </summary>
        [global::Android.Runtime.Register ("verifyRawSignature", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;[BLorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)Z", "GetVerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler")]
        public abstract bool VerifyRawSignature (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, byte[] p1, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p2, byte[] p3);
    }
}
