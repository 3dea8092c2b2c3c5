/*
 * Exposes a Java polynomial class to .NET by forwarding every constructor, property and method
 * through JNI to the Java member of the same name and signature. The polynomial's state lives in
 * the Java object, and the managed instance holds only its handle. Each outgoing call packs its
 * arguments into a stack-allocated JniArgumentValue array, calls through the shared _members cache
 * and then wraps any returned reference or array. Each overridable member also has a lazily built
 * delegate and a static n_ callback, so Java calls on a managed subclass reach the C# override.
 * Array arguments are copied to Java and copied back afterwards, and GC.KeepAlive holds passed
 * wrappers until JNI returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']"
    [global::Android.Runtime.Register("org/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM", DoNotGenerateAcw = true)]
    public class PolynomialGF2mSmallM : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/field[@name='RANDOM_IRREDUCIBLE_POLYNOMIAL']"
        [Register("RANDOM_IRREDUCIBLE_POLYNOMIAL")]
        public const char RandomIrreduciblePolynomial = (char)73;

        /// <summary>
        /// One cache per class holding the Java class reference and the constructor and method IDs,
        /// found by the name-plus-signature strings each call passes. Every constructor and member
        /// below goes through it. If the class path here does not match the Java class exactly,
        /// every lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM", typeof (PolynomialGF2mSmallM));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared cache instead of being looked up
        /// again. The new modifier hides the base member of the same name, so references to
        /// class_ref inside this type resolve to this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member cache, so base operations resolve
        /// IDs against this Java class and not a parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType below, names the Java class and managed type this binding
        /// maps. The runtime uses the pair to tell instances of exactly this type apart from
        /// managed subclasses. Both come from _members, so they always describe the same pair.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type recorded in _members, the counterpart of ThresholdClass above.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example when GetObject turns a returned
        /// handle into a wrapper. transfer says whether this wrapper takes over the reference or
        /// leaves it with the caller. No Java constructor runs on this path.
        /// </summary>
        protected PolynomialGF2mSmallM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2mField']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2mField p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java object already exists and this managed instance
            // is being attached to it. Creating another Java object would leave the first one
            // without its wrapper, so the body is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // One slot per Java constructor parameter. stackalloc is enough because the slots hold
            // only raw handles and primitives and are needed only for the duration of the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null field is sent as IntPtr.Zero, which Java receives as null. What happens next
            // is decided by the Java constructor.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Allocates the Java object for GetType(), so a managed subclass gets an instance of
            // its own Java counterpart and not of this base class. The Java constructor has not
            // run yet at this point.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;)V", GetType (), __args);
            // TransferLocalRef makes this wrapper own the new reference and drops the local one,
            // so the handle outlives the current JNI frame. It is set before FinishCreateInstance,
            // so any callback the Java constructor makes into an override can already find this
            // instance by its handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor matching the signature on the object just allocated. An
            // exception from that constructor surfaces here, after the handle has already been
            // attached.
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;)V", this, __args);
            // Only p0's raw handle went into the argument slot. Without this call the collector
            // could reclaim the wrapper mid-call and release the Java reference that Java is still
            // reading.
            GC.KeepAlive (p0);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2mField'] and parameter[2][@type='byte[]']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;[B)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2mField p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The same early return applies to this overload: when a handle already exists there
            // is nothing to create and no array to copy.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed bytes into a new Java byte array. For a three-byte input, Java
            // receives its own three-element array and not a view of p1.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            // The try makes sure the Java array is copied back and released even when the Java
            // constructor throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The field goes first and the array second, matching the order in the descriptor
                // (GF2mField;[B).
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The slot carries the Java array's handle, not the managed array.
                __args [1] = new JniArgumentValue (native_p1);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;[B)V", GetType (), __args);
                // Ownership of the new object passes to this wrapper before the constructor body
                // runs, as in the single-argument overload.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;[B)V", this, __args);
            } finally {
                // The copy-back and release are skipped when p1 is null.
                if (p1 != null) {
                    // Writes the Java array's contents back into p1, so any change the Java
                    // constructor made to its argument is seen in the caller's array. If nothing
                    // changed, the same bytes are written back.
                    JNIEnv.CopyArray (native_p1, p1);
                    // Frees the local reference at once instead of waiting for the JNI frame to
                    // end. Repeated construction in one native frame therefore does not pile up
                    // local references.
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                // p0 and p1 stay reachable until after the copy-back, which is the last point
                // where their contents are touched.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2mField'] and parameter[2][@type='int']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;I)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2mField p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java object is already there, so this overload creates
            // nothing.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The int is copied into its slot by value. Unlike the array overloads, there is
            // nothing to copy back or release, and only p0 needs GC.KeepAlive.
            __args [1] = new JniArgumentValue (p1);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;I)V", this, __args);
            // Keeps the field wrapper alive until the Java constructor has returned.
            GC.KeepAlive (p0);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=4 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2mField'] and parameter[2][@type='int'] and parameter[3][@type='char'] and parameter[4][@type='java.security.SecureRandom']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;ICLjava/security/SecureRandom;)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2mField p0, int p1, char p2, global::Java.Security.SecureRandom p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skipped when a Java object is already attached, as in the overloads above.
            if (Handle != IntPtr.Zero)
                return;

            // Four slots in the order of the Java descriptor: field, int, char, SecureRandom.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            // The char travels as a 16-bit Java char. The RandomIrreduciblePolynomial constant
            // declared above is also a char, so it fits this slot unchanged.
            __args [2] = new JniArgumentValue (p2);
            // A null random source reaches Java as null, and the Java constructor decides how to
            // handle that.
            __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            // The descriptor ICLjava/security/SecureRandom; spells the int, the char and the
            // object parameter in that order. A change to the parameter list must be mirrored here
            // and in FinishCreateInstance.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;ICLjava/security/SecureRandom;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;ICLjava/security/SecureRandom;)V", this, __args);
            // Only the two reference arguments need keeping alive. The int and char were copied
            // into their slots and no longer depend on managed objects.
            GC.KeepAlive (p0);
            GC.KeepAlive (p3);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2mField'] and parameter[2][@type='int[]']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;[I)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2mField p0, int[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // No Java object is created when a handle is already present.
            if (Handle != IntPtr.Zero)
                return;

            // Builds a Java int array with p1's length and values. For {5, 0, 7}, Java sees a
            // three-element int[] holding 5, 0 and 7.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            // Cleanup in the finally runs whether or not the Java constructor throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Passes the Java copy of the array. The managed p1 is not shared with Java during
                // the call.
                __args [1] = new JniArgumentValue (native_p1);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;[I)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mField;[I)V", this, __args);
            } finally {
                // With a null p1 there is nothing to copy back or release.
                if (p1 != null) {
                    // Copies the Java int array back into p1, so changes the Java side made during
                    // construction reach the caller.
                    JNIEnv.CopyArray (native_p1, p1);
                    // Releases the Java array's local reference as soon as the copy-back is done.
                    JNIEnv.DeleteLocalRef (native_p1);
                }
                GC.KeepAlive (p0);
                // p1 stays reachable until after the copy-back; p0 until after the constructor
                // call.
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2mVector']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mVector;)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2mVector p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already attached handle ends construction here.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The vector is passed by handle, so the Java constructor reads the Java vector's
            // state. Nothing stored on the managed wrapper is consulted.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // This is the only constructor here that takes a GF2mVector, and the descriptor
            // selects it by that parameter type.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mVector;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/GF2mVector;)V", this, __args);
            // Holds the vector wrapper until the Java call is finished.
            GC.KeepAlive (p0);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/constructor[@name='PolynomialGF2mSmallM' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register (".ctor", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)V", "")]
        public unsafe PolynomialGF2mSmallM (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When this instance already has a handle, no copy is made.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The other polynomial is passed as its Java handle, so the Java constructor works
            // from that object's Java state. A null p0 is sent as Java null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The descriptor names this same class as the parameter type, which separates this
            // overload from the field-only one.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)V", this, __args);
            // Keeps the source polynomial's wrapper alive until its Java object has been read.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Caches the callback delegate for getDegree. It stays null until the runtime first asks
        /// for it.
        /// </summary>
        static Delegate cb_getDegree;
        /// <summary>
        /// Named in the Register attribute on the Degree getter, so the runtime calls it when
        /// binding natives for a managed subclass. It builds the delegate on the first call and
        /// returns the cached one afterwards. Keeping it in a static field stops the delegate from
        /// being collected while Java can still call through it.
        /// </summary>
        static Delegate GetGetDegreeHandler ()
        {
            if (cb_getDegree == null)
                cb_getDegree = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDegree));
            return cb_getDegree;
        }

        /// <summary>
        /// Java calls this when a managed subclass's Java object runs getDegree. It finds the
        /// managed wrapper for native__this and reads the virtual Degree property, so an override
        /// answers. DoNotTransfer leaves the caller's local reference untouched.
        /// </summary>
        static int n_GetDegree (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Degree;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='getDegree' and count(parameter)=0]"
        public virtual unsafe int Degree {
            [Register ("getDegree", "()I", "GetGetDegreeHandler")]
            get {
                // Calls getDegree virtually with no arguments and returns the int as Java produced
                // it.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getDegree.()I", this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the getHeadCoefficient callback, filled on first request.
        /// </summary>
        static Delegate cb_getHeadCoefficient;
        /// <summary>
        /// Builds the delegate once, wrapping n_GetHeadCoefficient in a marshaller of shape PP_I
        /// (environment and instance in, int out), then returns the cached instance on later calls.
        /// </summary>
        static Delegate GetGetHeadCoefficientHandler ()
        {
            if (cb_getHeadCoefficient == null)
                cb_getHeadCoefficient = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHeadCoefficient));
            return cb_getHeadCoefficient;
        }

        /// <summary>
        /// Routes a Java-side getHeadCoefficient call on a managed subclass to the virtual
        /// HeadCoefficient property, so an override supplies the value.
        /// </summary>
        static int n_GetHeadCoefficient (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HeadCoefficient;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='getHeadCoefficient' and count(parameter)=0]"
        public virtual unsafe int HeadCoefficient {
            // Binds the getter to getHeadCoefficient, descriptor ()I, through
            // GetGetHeadCoefficientHandler.
            [Register ("getHeadCoefficient", "()I", "GetGetHeadCoefficientHandler")]
            get {
                // Returns the int from the Java method without conversion.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeadCoefficient.()I", this, null);
            }
        }

        /// <summary>
        /// Callback delegate for add, created by the handler below on first use.
        /// </summary>
        static Delegate cb_add_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// The marshaller shape PPL_L means one object argument in and one object reference out,
        /// matching add's descriptor.
        /// </summary>
        static Delegate GetAdd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_add_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_add_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Add_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_add_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Wraps the incoming handles with DoNotTransfer because they belong to the Java caller's
        /// frame. The result of the virtual Add is handed back through ToLocalJniHandle as a new
        /// local reference for Java.
        /// </summary>
        static IntPtr n_Add_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Add (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("add", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetAdd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM Add (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // A single slot for the other polynomial's handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Java's add runs with this object as receiver and p0 as argument. The returned
            // reference is whatever object the Java method produces.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // TransferLocalRef makes the returned wrapper own the reference, so it does not depend
            // on the current frame. The wrapper is built before p0 is released.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // p0 is kept alive past the call and the wrapping of its result, because only its raw
            // handle crossed to Java.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the addMonomial callback.
        /// </summary>
        static Delegate cb_addMonomial_I;
        /// <summary>
        /// Builds the PPI_L marshaller, with one int in and one reference out, around
        /// n_AddMonomial_I on first request.
        /// </summary>
        static Delegate GetAddMonomial_IHandler ()
        {
            if (cb_addMonomial_I == null)
                cb_addMonomial_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_AddMonomial_I));
            return cb_addMonomial_I;
        }

        /// <summary>
        /// The int arrives as a plain value, so only the instance needs to be looked up before the
        /// virtual AddMonomial runs.
        /// </summary>
        static IntPtr n_AddMonomial_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddMonomial (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='addMonomial' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("addMonomial", "(I)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetAddMonomial_IHandler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM AddMonomial (int p0)
        {
            // One int slot; no handle conversion is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The descriptor (I) selects addMonomial by its single int parameter.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addMonomial.(I)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // Wraps the returned reference with ownership. No GC.KeepAlive follows because no
            // managed object was passed.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the addToThis callback. PPL_V below marks one object in and nothing
        /// out.
        /// </summary>
        static Delegate cb_addToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Creates the marshalling delegate around n_AddToThis on the first request and reuses it
        /// afterwards.
        /// </summary>
        static Delegate GetAddToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_addToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_addToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_addToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Looks up both wrappers without taking ownership and calls the virtual AddToThis, so a
        /// subclass override handles Java's call. It returns nothing to Java.
        /// </summary>
        static void n_AddToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddToThis (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='addToThis' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("addToThis", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)V", "GetAddToThis_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe void AddToThis (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // The other polynomial's handle, or IntPtr.Zero for null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // A void call gives nothing back to wrap; any effect addToThis has stays in the Java
            // objects involved.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("addToThis.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)V", this, __args);
            // Keeps p0 reachable until addToThis has returned.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Delegate cache for the div callback, whose result is an array.
        /// </summary>
        static Delegate cb_div_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Builds the PPL_L marshaller for n_Div on first use and returns the cached delegate from
        /// then on.
        /// </summary>
        static Delegate GetDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_div_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_div_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Div_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_div_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// The managed array from the virtual Div is turned by JNIEnv.NewArray into a new Java
        /// array of element references, which is returned to the Java caller.
        /// </summary>
        static IntPtr n_Div_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.Div (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='div' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("div", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)[Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] Div (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // One slot for the divisor's handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The descriptor's return type [L...PolynomialGF2mSmallM; is an array, so the result
            // comes back as an array reference and not a single object.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("div.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)[Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // GetArray builds a managed array with one wrapper per Java element, so a two-element
            // Java result becomes a PolynomialGF2mSmallM[2]. TransferLocalRef lets the conversion
            // release the local array reference afterwards.
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] __rsval = (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM));
            // Holds the argument's wrapper until the array has been converted.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the evaluateAt callback.
        /// </summary>
        static Delegate cb_evaluateAt_I;
        /// <summary>
        /// PPI_I matches an int argument and an int result. The delegate is built once and reused.
        /// </summary>
        static Delegate GetEvaluateAt_IHandler ()
        {
            if (cb_evaluateAt_I == null)
                cb_evaluateAt_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_EvaluateAt_I));
            return cb_evaluateAt_I;
        }

        /// <summary>
        /// Passes Java's int to the virtual EvaluateAt and returns the managed result as the Java
        /// int.
        /// </summary>
        static int n_EvaluateAt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EvaluateAt (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='evaluateAt' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("evaluateAt", "(I)I", "GetEvaluateAt_IHandler")]
        public virtual unsafe int EvaluateAt (int p0)
        {
            // The point is passed by value as a 32-bit Java int.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("evaluateAt.(I)I", this, __args);
        }

        /// <summary>
        /// Delegate cache for the gcd callback.
        /// </summary>
        static Delegate cb_gcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Creates the PPL_L delegate around n_Gcd on first request.
        /// </summary>
        static Delegate GetGcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_gcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_gcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Gcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_gcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Wraps the Java caller's handles without ownership, calls the virtual Gcd and returns its
        /// result as a fresh local reference.
        /// </summary>
        static IntPtr n_Gcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Gcd (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='gcd' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("gcd", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetGcd_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM Gcd (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // Slot for the second polynomial's handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Calls gcd virtually with this object and p0. The result is a new reference returned
            // by Java.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gcd.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // The wrapper takes ownership of the returned reference before p0's guard below ends.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // p0's only link to Java during the call was its handle, so it is kept reachable until
            // here.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the getCoefficient callback.
        /// </summary>
        static Delegate cb_getCoefficient_I;
        /// <summary>
        /// Builds the PPI_I delegate, with int in and int out, around n_GetCoefficient_I once.
        /// </summary>
        static Delegate GetGetCoefficient_IHandler ()
        {
            if (cb_getCoefficient_I == null)
                cb_getCoefficient_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_GetCoefficient_I));
            return cb_getCoefficient_I;
        }

        /// <summary>
        /// Forwards Java's int index to the virtual GetCoefficient and returns its int.
        /// </summary>
        static int n_GetCoefficient_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetCoefficient (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='getCoefficient' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getCoefficient", "(I)I", "GetGetCoefficient_IHandler")]
        public virtual unsafe int GetCoefficient (int p0)
        {
            // The index goes into the only slot as a Java int.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Returns the coefficient Java reports for index p0. Any range check on the index is
            // done by the Java method.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("getCoefficient.(I)I", this, __args);
        }

        /// <summary>
        /// Delegate cache for the getEncoded callback.
        /// </summary>
        static Delegate cb_getEncoded;
        /// <summary>
        /// PPL_L is not used here. PP_L marks no arguments and a reference result, the byte array.
        /// </summary>
        static Delegate GetGetEncodedHandler ()
        {
            if (cb_getEncoded == null)
                cb_getEncoded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEncoded));
            return cb_getEncoded;
        }

        /// <summary>
        /// The managed byte[] from the virtual GetEncoded is copied into a new Java byte array,
        /// whose reference becomes the return value for Java.
        /// </summary>
        static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetEncoded ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='getEncoded' and count(parameter)=0]"
        [Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
        public virtual unsafe byte[] GetEncoded ()
        {
            // No arguments, so null is passed in place of an argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEncoded.()[B", this, null);
            // The Java byte array is copied into a new managed byte[], and TransferLocalRef
            // releases the Java reference after the copy. Later changes to the managed array do
            // not reach the Java object.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Delegate cache for the mod callback.
        /// </summary>
        static Delegate cb_mod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Builds the PPL_L delegate around n_Mod on first use.
        /// </summary>
        static Delegate GetMod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_mod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_mod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Mod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_mod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Looks up both sides without taking ownership and returns the virtual Mod's result to
        /// Java as a new local reference.
        /// </summary>
        static IntPtr n_Mod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Mod (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='mod' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("mod", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetMod_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM Mod (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // The modulus polynomial's handle, or Java null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The remainder is computed by Java's mod on this object's Java state.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mod.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // The returned reference becomes owned by the new wrapper.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the modulus wrapper reachable until the result is wrapped.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the modDiv callback, which takes two polynomials.
        /// </summary>
        static Delegate cb_modDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// PPLL_L marks two object references in and one out. The delegate is created once.
        /// </summary>
        static Delegate GetModDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_ModDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Both incoming handles are wrapped with DoNotTransfer, because Java still owns them, and
        /// then passed in order to the virtual ModDiv.
        /// </summary>
        static IntPtr n_ModDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ModDiv (p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modDiv' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM'] and parameter[2][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("modDiv", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModDiv_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM ModDiv (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0, global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p1)
        {
            // Two slots, filled in the order of the Java descriptor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The second polynomial's handle, with null sent as IntPtr.Zero.
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Java's modDiv receives both polynomials and returns a single polynomial reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modDiv.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // Ownership of the returned reference moves to the wrapper.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both arguments are kept alive; either could otherwise be collected once its handle
            // had been copied into a slot.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the modInverse callback.
        /// </summary>
        static Delegate cb_modInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Creates the PPL_L delegate around n_ModInverse once and returns it on every later
        /// request.
        /// </summary>
        static Delegate GetModInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ModInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Passes the looked-up argument to the virtual ModInverse and returns its result as a new
        /// local reference for Java.
        /// </summary>
        static IntPtr n_ModInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ModInverse (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modInverse' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("modInverse", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModInverse_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM ModInverse (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // Holds the modulus polynomial's handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The inverse is computed by Java's modInverse. If it throws, for example because no
            // inverse exists, the exception comes out of this call.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modInverse.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // The result wrapper owns the returned reference.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps p0 alive until after the result has been wrapped.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the modMultiply callback.
        /// </summary>
        static Delegate cb_modMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Wraps n_ModMultiply in a PPLL_L marshaller, with two references in and one out, on first
        /// use.
        /// </summary>
        static Delegate GetModMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_ModMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Resolves the factor and the modulus wrappers without ownership, then calls the virtual
        /// ModMultiply.
        /// </summary>
        static IntPtr n_ModMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ModMultiply (p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modMultiply' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM'] and parameter[2][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("modMultiply", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM ModMultiply (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0, global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p1)
        {
            // Two slots: the other factor and then the modulus, following the descriptor order.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The second handle, with null becoming Java null.
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Java's modMultiply does the arithmetic on the Java objects of this instance, p0 and
            // p1.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modMultiply.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // Takes ownership of the returned polynomial's reference.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both wrappers stay reachable until the call and the wrapping are complete.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the modPolynomialToFracton callback, which returns an array.
        /// </summary>
        static Delegate cb_modPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Builds the PPL_L delegate around n_ModPolynomialToFracton on first request.
        /// </summary>
        static Delegate GetModPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ModPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// The virtual method's managed array result is turned into a new Java array with NewArray
        /// before it is returned to Java.
        /// </summary>
        static IntPtr n_ModPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ModPolynomialToFracton (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modPolynomialToFracton' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("modPolynomialToFracton", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)[Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModPolynomialToFracton_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] ModPolynomialToFracton (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // Slot for the argument polynomial's handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The descriptor's [L return type means Java hands back an array of polynomials.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modPolynomialToFracton.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)[Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // Converts the Java array into a managed array of wrappers, one per element, and
            // releases the local array reference.
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] __rsval = (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM));
            // Holds p0 until the conversion is done.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the modSquareMatrix callback, whose argument is an array.
        /// </summary>
        static Delegate cb_modSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Creates the PPL_L delegate once; L here is the reference to the Java array.
        /// </summary>
        static Delegate GetModSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ModSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Converts Java's array into a managed array of wrappers so an override can read it.
        /// </summary>
        static IntPtr n_ModSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java array's reference with the Java caller, so this method
            // never frees it.
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] p0 = (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM));
            // The result is converted before the copy-back, so the returned reference reflects the
            // override's result regardless of later writes to p0.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ModSquareMatrix (p0));
            // Writes the managed elements back into the Java array, so if an override replaced
            // entries, the Java caller sees them. A null array skips this step.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modSquareMatrix' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM[]']]"
        [Register ("modSquareMatrix", "([Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModSquareMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM ModSquareMatrix (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] p0)
        {
            // Builds a Java array holding the handles of p0's elements. For a four-element p0,
            // Java receives four references to the same Java objects.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // The finally copies and releases even when the call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The descriptor's ([L...;) parameter makes the single argument an array
                // reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modSquareMatrix.([Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
                var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // The value is returned only after the finally below has copied the array back and
                // released it.
                return __rsval;
            } finally {
                // A null p0 means there is nothing to copy back or release.
                if (p0 != null) {
                    // Replaces p0's elements with wrappers for whatever the Java array holds after
                    // the call. If Java stored a different polynomial in slot 2, p0[2] now wraps
                    // that object.
                    JNIEnv.CopyArray (native_p0, p0);
                    // Frees the Java array's local reference once its contents have been copied
                    // back.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                // p0 is held until after the copy-back.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate cache for the modSquareRoot callback.
        /// </summary>
        static Delegate cb_modSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Builds the PPL_L delegate around n_ModSquareRoot on first use and reuses it afterwards.
        /// </summary>
        static Delegate GetModSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ModSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Wraps the Java caller's references, calls the virtual ModSquareRoot and returns its
        /// result as a new local reference.
        /// </summary>
        static IntPtr n_ModSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ModSquareRoot (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modSquareRoot' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("modSquareRoot", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModSquareRoot_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM ModSquareRoot (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // The modulus polynomial's handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Java's modSquareRoot does the work on the Java objects.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modSquareRoot.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // The wrapper becomes the owner of the returned reference.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the argument's wrapper alive through the call.
            GC.KeepAlive (p0);
            return __rsval;
        }

        /// <summary>
        /// Delegate cache for the modSquareRootMatrix callback, which, like modSquareMatrix, takes
        /// an array.
        /// </summary>
        static Delegate cb_modSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Creates the delegate for n_ModSquareRootMatrix once.
        /// </summary>
        static Delegate GetModSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_modSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_modSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ModSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_modSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Handles an array argument from Java on behalf of an override.
        /// </summary>
        static IntPtr n_ModSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds managed wrappers for the Java array's elements without taking over the
            // caller's array reference.
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] p0 = (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM));
            // Converts the result first, so the later copy-back does not affect what is returned.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ModSquareRootMatrix (p0));
            // Copies the managed elements back into the Java array so changes made by an override
            // reach Java. Nothing is copied for null.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='modSquareRootMatrix' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM[]']]"
        [Register ("modSquareRootMatrix", "([Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetModSquareRootMatrix_arrayLorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM ModSquareRootMatrix (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM[] p0)
        {
            // Copies p0's element handles into a new Java array of the same length.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // The array is released in the finally even if Java throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The descriptor takes a single array of polynomials and returns one polynomial.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("modSquareRootMatrix.([Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
                var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Returned after the finally block has finished its copy-back.
                return __rsval;
            } finally {
                // The copy-back and release are skipped for null.
                if (p0 != null) {
                    // Rewrites p0 from the Java array, so entries Java replaced show up in the
                    // caller's array.
                    JNIEnv.CopyArray (native_p0, p0);
                    // Releases the Java array reference now that its contents have been copied
                    // back.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                // Holds p0 until the copy-back is complete.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate cache for the multThisWithElement callback; PPI_V means an int in and nothing
        /// out.
        /// </summary>
        static Delegate cb_multThisWithElement_I;
        /// <summary>
        /// Creates the delegate around n_MultThisWithElement_I once and returns it on every later
        /// call.
        /// </summary>
        static Delegate GetMultThisWithElement_IHandler ()
        {
            if (cb_multThisWithElement_I == null)
                cb_multThisWithElement_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_MultThisWithElement_I));
            return cb_multThisWithElement_I;
        }

        /// <summary>
        /// Looks up the instance and calls the virtual MultThisWithElement with Java's int. Nothing
        /// is returned.
        /// </summary>
        static void n_MultThisWithElement_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MultThisWithElement (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='multThisWithElement' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("multThisWithElement", "(I)V", "GetMultThisWithElement_IHandler")]
        public virtual unsafe void MultThisWithElement (int p0)
        {
            // The element is passed as a Java int.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // A void call. Any effect of multThisWithElement is on this object's Java state, and
            // no wrapper is created.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("multThisWithElement.(I)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for the multWithElement callback.
        /// </summary>
        static Delegate cb_multWithElement_I;
        /// <summary>
        /// Builds the PPI_L delegate, with an int in and a reference out, on first use.
        /// </summary>
        static Delegate GetMultWithElement_IHandler ()
        {
            if (cb_multWithElement_I == null)
                cb_multWithElement_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_MultWithElement_I));
            return cb_multWithElement_I;
        }

        /// <summary>
        /// Calls the virtual MultWithElement and hands its result to Java as a new local reference.
        /// </summary>
        static IntPtr n_MultWithElement_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MultWithElement (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='multWithElement' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("multWithElement", "(I)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetMultWithElement_IHandler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM MultWithElement (int p0)
        {
            // One int slot for the element.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The descriptor (I) with a polynomial return distinguishes this method from
            // multThisWithElement, which returns void.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("multWithElement.(I)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // Takes ownership of the returned reference. No GC.KeepAlive is needed because only an
            // int was passed.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the multWithMonomial callback.
        /// </summary>
        static Delegate cb_multWithMonomial_I;
        /// <summary>
        /// Creates the PPI_L delegate around n_MultWithMonomial_I on first request.
        /// </summary>
        static Delegate GetMultWithMonomial_IHandler ()
        {
            if (cb_multWithMonomial_I == null)
                cb_multWithMonomial_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_MultWithMonomial_I));
            return cb_multWithMonomial_I;
        }

        /// <summary>
        /// Forwards Java's int to the virtual MultWithMonomial and returns the result as a new
        /// local reference.
        /// </summary>
        static IntPtr n_MultWithMonomial_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MultWithMonomial (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='multWithMonomial' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("multWithMonomial", "(I)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetMultWithMonomial_IHandler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM MultWithMonomial (int p0)
        {
            // The monomial's int argument goes into the single slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Java's multWithMonomial returns a polynomial reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("multWithMonomial.(I)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // The returned reference is wrapped with ownership.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the multiply callback.
        /// </summary>
        static Delegate cb_multiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        /// <summary>
        /// Builds the PPL_L delegate around n_Multiply once and reuses it from then on.
        /// </summary>
        static Delegate GetMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler ()
        {
            if (cb_multiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ == null)
                cb_multiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Multiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_));
            return cb_multiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_;
        }

        /// <summary>
        /// Wraps the caller's handles without ownership, calls the virtual Multiply and returns the
        /// product as a new local reference.
        /// </summary>
        static IntPtr n_Multiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Multiply (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='PolynomialGF2mSmallM']/method[@name='multiply' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.PolynomialGF2mSmallM']]"
        [Register ("multiply", "(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", "GetMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_PolynomialGF2mSmallM_Handler")]
        public virtual unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM Multiply (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM p0)
        {
            // Slot for the other factor's handle, with null sent as Java null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Java's multiply computes the product from this object and p0.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("multiply.(Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;)Lorg/bouncycastle/pqc/math/linearalgebra/PolynomialGF2mSmallM;", this, __args);
            // The product's wrapper owns the returned reference.
            var __rsval = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.PolynomialGF2mSmallM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps p0 reachable until the product has been wrapped.
            GC.KeepAlive (p0);
            return __rsval;
        }

    }
}
