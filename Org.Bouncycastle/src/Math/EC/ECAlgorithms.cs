/*
 * Exposes the Java class org/bouncycastle/math/ec/ECAlgorithms to managed code by forwarding each
 * static method over JNI to the Java method named in its Register attribute. Every wrapper follows
 * one path. It turns each argument into a JNI handle, with IntPtr.Zero for null, and places the
 * handles in a stack-allocated argument buffer. It then invokes the static method through the
 * shared _members table, wraps any returned object reference as a managed ECPoint, and keeps its
 * arguments alive until the call has returned. Array arguments are instead copied into new Java
 * arrays before the call and copied back afterwards, so element changes made on the Java side
 * appear in the caller's array. The class keeps no state of its own beyond the static lookup
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Math;
using Org.Bouncycastle.Math.Field;

namespace Org.Bouncycastle.Math.EC
{
    /// <summary>
    /// Binds this managed type to the named Java class, and DoNotGenerateAcw stops the build from
    /// emitting a Java callable wrapper for it.
    /// </summary>
    [Register("org/bouncycastle/math/ec/ECAlgorithms", DoNotGenerateAcw = true)]
    public class ECAlgorithms : Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class and method lookups for the Java class, and every member below
        /// resolves through it; the class name here must match the Register name exactly, or
        /// lookups fail at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/bouncycastle/math/ec/ECAlgorithms", typeof(ECAlgorithms));

        /// <summary>
        /// Raw JNI class handle for this Java class; it is declared new so that it hides the
        /// inherited member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report this class's own peer, so the base Java.Lang.Object treats
        /// ECAlgorithms as the Java class and managed type it stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java reference; transfer tells the base class
        /// whether this wrapper takes ownership of that handle.
        /// </summary>
        protected ECAlgorithms(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public ECAlgorithms() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when a Java object has been attached, and creating a second
            // instance here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object through its no-argument constructor. SetHandle must run
            // before FinishCreateInstance so that the second step sees a live handle, and
            // TransferLocalRef makes this wrapper own and release the local reference.
            var __rm = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("importPoint", "(Lorg/bouncycastle/math/ec/ECCurve;Lorg/bouncycastle/math/ec/ECPoint;)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe ECPoint ImportPoint(ECCurve p0, ECPoint p1)
        {
            // The id joins the Java method name and its JNI signature; any mismatch makes the
            // method lookup fail when first called.
            const string __id = "importPoint.(Lorg/bouncycastle/math/ec/ECCurve;Lorg/bouncycastle/math/ec/ECPoint;)Lorg/bouncycastle/math/ec/ECPoint;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null managed argument becomes IntPtr.Zero, so the Java method receives null rather
            // than an error being raised here.
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(((Java.Lang.Object)p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef hands the returned local reference to the new wrapper. A zero
            // handle, meaning a Java null, yields a null ECPoint.
            var __r = Java.Lang.Object.GetObject<ECPoint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // The handles went to Java as bare IntPtrs, so without these calls the wrappers could
            // be collected, and their references released, before the call had finished with them.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            return __r;
        }

        [Register("isF2mCurve", "(Lorg/bouncycastle/math/ec/ECCurve;)Z", "")]
        public static unsafe bool IsF2mCurve(ECCurve p0)
        {
            const string __id = "isF2mCurve.(Lorg/bouncycastle/math/ec/ECCurve;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // A boolean result needs no wrapping, so the value is returned as it came back.
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(p0);
            return __rm;
        }

        [Register("isF2mField", "(Lorg/bouncycastle/math/field/FiniteField;)Z", "")]
        public static unsafe bool IsF2mField(IFiniteField p0)
        {
            const string __id = "isF2mField.(Lorg/bouncycastle/math/field/FiniteField;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // IFiniteField is an interface, so the null test is made on p0 itself before the cast
            // to Java.Lang.Object that reads Handle.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(p0);
            return __rm;
        }

        [Register("isFpCurve", "(Lorg/bouncycastle/math/ec/ECCurve;)Z", "")]
        public static unsafe bool IsFpCurve(ECCurve p0)
        {
            const string __id = "isFpCurve.(Lorg/bouncycastle/math/ec/ECCurve;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(p0);
            return __rm;
        }

        [Register("isFpField", "(Lorg/bouncycastle/math/field/FiniteField;)Z", "")]
        public static unsafe bool IsFpField(IFiniteField p0)
        {
            const string __id = "isFpField.(Lorg/bouncycastle/math/field/FiniteField;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            GC.KeepAlive(p0);
            return __rm;
        }

        [Register("montgomeryTrick", "([Lorg/bouncycastle/math/ec/ECFieldElement;II)V", "")]
        public static unsafe void MontgomeryTrick(ECFieldElement[] p0, int p1, int p2)
        {
            const string __id = "montgomeryTrick.([Lorg/bouncycastle/math/ec/ECFieldElement;II)V";
            // Copies the managed elements into a new Java array, and the Java method works on that
            // array rather than on p0.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                // The two ints are passed as plain JNI ints with no range check here; their
                // meaning is left to the Java method.
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                // Copies the Java array back so that elements changed on the Java side reach the
                // caller. The local reference is then deleted so that repeated calls do not fill
                // the JNI local reference table.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive(p0);
                }
            }
        }

        [Register("montgomeryTrick", "([Lorg/bouncycastle/math/ec/ECFieldElement;IILorg/bouncycastle/math/ec/ECFieldElement;)V", "")]
        public static unsafe void MontgomeryTrick(ECFieldElement[] p0, int p1, int p2, ECFieldElement p3)
        {
            const string __id = "montgomeryTrick.([Lorg/bouncycastle/math/ec/ECFieldElement;IILorg/bouncycastle/math/ec/ECFieldElement;)V";
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                // Unlike the array, this extra field element goes across by its own handle and is
                // not copied back.
                __args[3] = new JniArgumentValue(((Java.Lang.Object)p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p3);
                }
            }
        }

        [Register("referenceMultiply", "(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe ECPoint ReferenceMultiply(ECPoint p0, BigInteger p1)
        {
            const string __id = "referenceMultiply.(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // p1 is a Java BigInteger wrapper, so it also crosses by handle rather than by value.
            __args[1] = new JniArgumentValue(((Java.Lang.Object)p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            var __r = Java.Lang.Object.GetObject<ECPoint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            return __r;
        }

        [Register("shamirsTrick", "(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe ECPoint ShamirsTrick(ECPoint p0, BigInteger p1, ECPoint p2, BigInteger p3)
        {
            const string __id = "shamirsTrick.(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;";
            // Four slots are used, one for each point and one for each scalar, in the order that
            // the signature string lists them.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(((Java.Lang.Object)p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            __args[2] = new JniArgumentValue(((Java.Lang.Object)p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
            __args[3] = new JniArgumentValue(((Java.Lang.Object)p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            var __r = Java.Lang.Object.GetObject<ECPoint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            return __r;
        }

        [Register("sumOfMultiplies", "([Lorg/bouncycastle/math/ec/ECPoint;[Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe ECPoint SumOfMultiplies(ECPoint[] p0, BigInteger[] p1)
        {
            const string __id = "sumOfMultiplies.([Lorg/bouncycastle/math/ec/ECPoint;[Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;";
            // Both arrays are converted before the try block, so the finally clause can copy back
            // and free each of them.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The result is wrapped inside the try block. The finally clause runs afterwards,
                // so the arrays are copied back after the returned point already has its own
                // wrapper.
                return Java.Lang.Object.GetObject<ECPoint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Each array is copied back and released on its own, so a null in one does not
                // skip cleanup of the other.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive(p0);
                }
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive(p1);
                }
            }
        }

        [Register("sumOfTwoMultiplies", "(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe ECPoint SumOfTwoMultiplies(ECPoint p0, BigInteger p1, ECPoint p2, BigInteger p3)
        {
            const string __id = "sumOfTwoMultiplies.(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;";
            // The argument layout is the same as in ShamirsTrick; only the id string decides which
            // Java method is called.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(((Java.Lang.Object)p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            __args[2] = new JniArgumentValue(((Java.Lang.Object)p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
            __args[3] = new JniArgumentValue(((Java.Lang.Object)p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            var __r = Java.Lang.Object.GetObject<ECPoint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            return __r;
        }

        [Register("validatePoint", "(Lorg/bouncycastle/math/ec/ECPoint;)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe ECPoint ValidatePoint(ECPoint p0)
        {
            // Returns whatever point reference the Java method hands back, wrapped as an ECPoint,
            // or null when Java returns null.
            const string __id = "validatePoint.(Lorg/bouncycastle/math/ec/ECPoint;)Lorg/bouncycastle/math/ec/ECPoint;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(((Java.Lang.Object)p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            var __r = Java.Lang.Object.GetObject<ECPoint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __r;
        }

    }
}
