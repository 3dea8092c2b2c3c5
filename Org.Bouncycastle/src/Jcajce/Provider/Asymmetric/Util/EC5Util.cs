/*
 * Exposes the Java class org.bouncycastle.jcajce.provider.asymmetric.util.EC5Util to managed code
 * on Android, and each static method forwards one call to it over JNI. The methods pass values
 * between java.security.spec elliptic-curve types (EllipticCurve, ECField, ECPoint,
 * ECParameterSpec) and Bouncy Castle types (ECCurve, FiniteField, X9 parameters,
 * ECDomainParameters). Every wrapper follows the same path: it packs each argument's JNI handle
 * (or Java null) into a stack buffer, invokes the static method by its JNI signature through the
 * shared _members table, and wraps the returned local reference in a managed peer. The managed
 * side holds no state of its own beyond that shared member table, and the calls need no particular
 * order.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security.Spec;
using Org.Bouncycastle.Jcajce.Provider.Config;
using Org.Bouncycastle.Asn1.X9;
using Org.Bouncycastle.Crypto.Params;
using Org.Bouncycastle.Math.EC;
using Org.Bouncycastle.Math.Field;

namespace Org.Bouncycastle.Jcajce.Provider.Asymmetric.Util
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw stops an Android callable
    /// wrapper from being generated, because the Java class already exists.
    /// </summary>
    [Register ("org/bouncycastle/jcajce/provider/asymmetric/util/EC5Util", DoNotGenerateAcw = true)]
    public class EC5Util : Java.Lang.Object
    {
        /// <summary>
        /// Every member below resolves its class and method IDs through this one table, so the
        /// class path string must match the Java class exactly or every lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jcajce/provider/asymmetric/util/EC5Util", typeof (EC5Util));

        /// <summary>
        /// Raw JNI handle of the Java class. It is read from the same member table, so it stays
        /// valid for as long as that table lives.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared table so that instance-level calls made through the Java.Lang.Object
        /// base resolve against EC5Util rather than a base Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This and ThresholdType give the base class the Java class handle and managed type this
        /// binding was made for, so it can tell this exact type apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this peer takes
        /// ownership of the reference or only borrows it.
        /// </summary>
        protected EC5Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe EC5Util () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a handle is already set (for example when a managed subclass was activated from
            // the Java side), no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance uses the "()V" signature and the runtime type, so a managed
            // subclass is created against its own Java peer class. It returns a local reference.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef hands the local reference to this peer, which keeps its own
            // reference and releases the local one. This has to happen before FinishCreateInstance
            // so the peer is already bound when construction completes.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// A null argument becomes a Java null. The result is wrapped as an ECCurve peer, and its
        /// local reference is consumed by GetObject.
        /// </summary>
        [Register ("convertCurve", "(Ljava/security/spec/EllipticCurve;)Lorg/bouncycastle/math/ec/ECCurve;", "")]
        public static unsafe ECCurve ConvertCurve (EllipticCurve p0)
        {
            const string __id = "convertCurve.(Ljava/security/spec/EllipticCurve;)Lorg/bouncycastle/math/ec/ECCurve;";
            // Holds one argument slot per Java parameter, in signature order. Being stack memory,
            // it disappears when the method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<ECCurve> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps p0's wrapper reachable until the Java call has returned, so its handle cannot
            // be finalized while Java is still using it.
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The only wrapper that takes an array. Because Java receives its own copy, the bytes are
        /// marshalled in and copied back afterwards.
        /// </summary>
        [Register ("convertCurve", "(Lorg/bouncycastle/math/ec/ECCurve;[B)Ljava/security/spec/EllipticCurve;", "")]
        public static unsafe EllipticCurve ConvertCurve (ECCurve p0, byte[] p1)
        {
            const string __id = "convertCurve.(Lorg/bouncycastle/math/ec/ECCurve;[B)Ljava/security/spec/EllipticCurve;";
            // Copies the managed bytes into a new Java byte[] local reference before the call.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            EllipticCurve __ret;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                __ret = Java.Lang.Object.GetObject<EllipticCurve> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws. For a non-null p1, any changes Java made to
                // its copy are written back into p1, and the local reference is freed so it does
                // not fill the JNI local reference table.
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }

        /// <summary>
        /// The interface argument is cast to Java.Lang.Object to reach its handle. The returned
        /// Java ECField is exposed through the IECField interface wrapper.
        /// </summary>
        [Register ("convertField", "(Lorg/bouncycastle/math/field/FiniteField;)Ljava/security/spec/ECField;", "")]
        public static unsafe IECField ConvertField (IFiniteField p0)
        {
            const string __id = "convertField.(Lorg/bouncycastle/math/field/FiniteField;)Ljava/security/spec/ECField;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<IECField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Takes the point together with a full ECParameterSpec. The bool is passed as a JNI
        /// boolean by value, so only the two object arguments need GC.KeepAlive.
        /// </summary>
        [Register ("convertPoint", "(Ljava/security/spec/ECParameterSpec;Ljava/security/spec/ECPoint;Z)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe Org.Bouncycastle.Math.EC.ECPoint ConvertPoint (Java.Security.Spec.ECParameterSpec p0, Java.Security.Spec.ECPoint p1, bool p2)
        {
            const string __id = "convertPoint.(Ljava/security/spec/ECParameterSpec;Ljava/security/spec/ECPoint;Z)Lorg/bouncycastle/math/ec/ECPoint;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<Org.Bouncycastle.Math.EC.ECPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }

        /// <summary>
        /// Same Java method name, chosen by its signature with an ECCurve as the first argument
        /// instead of a parameter spec. Overloads are told apart only by the __id string, so each
        /// string must match its parameter list exactly.
        /// </summary>
        [Register ("convertPoint", "(Lorg/bouncycastle/math/ec/ECCurve;Ljava/security/spec/ECPoint;Z)Lorg/bouncycastle/math/ec/ECPoint;", "")]
        public static unsafe Org.Bouncycastle.Math.EC.ECPoint ConvertPoint (ECCurve p0, Java.Security.Spec.ECPoint p1, bool p2)
        {
            const string __id = "convertPoint.(Lorg/bouncycastle/math/ec/ECCurve;Ljava/security/spec/ECPoint;Z)Lorg/bouncycastle/math/ec/ECPoint;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<Org.Bouncycastle.Math.EC.ECPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }

        /// <summary>
        /// Returns the Bouncy Castle ECParameterSpec type. Its name clashes with the
        /// java.security.spec type, which is why both are written fully qualified here.
        /// </summary>
        [Register ("convertSpec", "(Ljava/security/spec/ECParameterSpec;Z)Lorg/bouncycastle/jce/spec/ECParameterSpec;", "")]
        public static unsafe Org.Bouncycastle.Jce.Spec.ECParameterSpec ConvertSpec (Java.Security.Spec.ECParameterSpec p0, bool p1)
        {
            const string __id = "convertSpec.(Ljava/security/spec/ECParameterSpec;Z)Lorg/bouncycastle/jce/spec/ECParameterSpec;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Spec.ECParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Works in the opposite direction from the overload above: it takes a Java EllipticCurve
        /// plus a Bouncy Castle spec and returns a java.security.spec.ECParameterSpec.
        /// </summary>
        [Register ("convertSpec", "(Ljava/security/spec/EllipticCurve;Lorg/bouncycastle/jce/spec/ECParameterSpec;)Ljava/security/spec/ECParameterSpec;", "")]
        public static unsafe Java.Security.Spec.ECParameterSpec ConvertSpec (EllipticCurve p0, Org.Bouncycastle.Jce.Spec.ECParameterSpec p1)
        {
            const string __id = "convertSpec.(Ljava/security/spec/EllipticCurve;Lorg/bouncycastle/jce/spec/ECParameterSpec;)Ljava/security/spec/ECParameterSpec;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<Java.Security.Spec.ECParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }

        /// <summary>
        /// Takes X962Parameters together with an ECCurve that the caller has already obtained, for
        /// example from GetCurve below, and returns a java.security.spec parameter spec.
        /// </summary>
        [Register ("convertToSpec", "(Lorg/bouncycastle/asn1/x9/X962Parameters;Lorg/bouncycastle/math/ec/ECCurve;)Ljava/security/spec/ECParameterSpec;", "")]
        public static unsafe Java.Security.Spec.ECParameterSpec ConvertToSpec (X962Parameters p0, ECCurve p1)
        {
            const string __id = "convertToSpec.(Lorg/bouncycastle/asn1/x9/X962Parameters;Lorg/bouncycastle/math/ec/ECCurve;)Ljava/security/spec/ECParameterSpec;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<Java.Security.Spec.ECParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }

        /// <summary>
        /// Single-argument form that builds the java.security.spec parameter spec from
        /// X9ECParameters alone.
        /// </summary>
        [Register ("convertToSpec", "(Lorg/bouncycastle/asn1/x9/X9ECParameters;)Ljava/security/spec/ECParameterSpec;", "")]
        public static unsafe Java.Security.Spec.ECParameterSpec ConvertToSpec (X9ECParameters p0)
        {
            const string __id = "convertToSpec.(Lorg/bouncycastle/asn1/x9/X9ECParameters;)Ljava/security/spec/ECParameterSpec;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<Java.Security.Spec.ECParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The provider configuration is an interface, so it is cast to Java.Lang.Object to get its
        /// handle. A null for either argument is passed on to Java as null.
        /// </summary>
        [Register ("getCurve", "(Lorg/bouncycastle/jcajce/provider/config/ProviderConfiguration;Lorg/bouncycastle/asn1/x9/X962Parameters;)Lorg/bouncycastle/math/ec/ECCurve;", "")]
        public static unsafe ECCurve GetCurve (IProviderConfiguration p0, X962Parameters p1)
        {
            const string __id = "getCurve.(Lorg/bouncycastle/jcajce/provider/config/ProviderConfiguration;Lorg/bouncycastle/asn1/x9/X962Parameters;)Lorg/bouncycastle/math/ec/ECCurve;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<ECCurve> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }

        /// <summary>
        /// Returns Bouncy Castle ECDomainParameters built on the Java side from the provider
        /// configuration and a java.security.spec parameter spec. Both arguments are kept alive
        /// until the call returns.
        /// </summary>
        [Register ("getDomainParameters", "(Lorg/bouncycastle/jcajce/provider/config/ProviderConfiguration;Ljava/security/spec/ECParameterSpec;)Lorg/bouncycastle/crypto/params/ECDomainParameters;", "")]
        public static unsafe ECDomainParameters GetDomainParameters (IProviderConfiguration p0, Java.Security.Spec.ECParameterSpec p1)
        {
            const string __id = "getDomainParameters.(Lorg/bouncycastle/jcajce/provider/config/ProviderConfiguration;Ljava/security/spec/ECParameterSpec;)Lorg/bouncycastle/crypto/params/ECDomainParameters;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __ret = Java.Lang.Object.GetObject<ECDomainParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __ret;
        }
    }
}
