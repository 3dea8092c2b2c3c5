/*
 * Exposes a Java ECMQV key-agreement object to .NET through JNI. Each public member forwards to
 * the same-named Java method through the shared _members table, which finds the method by its JNI
 * signature string. Each static n_ method is a callback that Java invokes on the managed peer: the
 * matching Get...Handler builds its delegate once and caches it, and the n_ method looks up the
 * managed object from the native pointer and calls the virtual member. The public constructor
 * creates the Java instance and attaches its handle to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Agreement {

	[global::Android.Runtime.Register ("org/bouncycastle/crypto/agreement/ECMQVBasicAgreement", DoNotGenerateAcw=true)]
	public class ECMQVBasicAgreement : global::Java.Lang.Object, global::Org.Bouncycastle.Crypto.IBasicAgreement {

		static Delegate? cb_getFieldSize;
#pragma warning disable 0169
		static Delegate GetGetFieldSizeHandler ()
		{
			// The delegate is cached in the static field, so later registrations reuse it instead
			// of wrapping the method again.
			if (cb_getFieldSize == null)
				cb_getFieldSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFieldSize);
			return cb_getFieldSize;
		}

		static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's JNI reference in the caller's hands; the wrapper
			// only borrows it for this call.
			global::Org.Bouncycastle.Crypto.Agreement.ECMQVBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Agreement.ECMQVBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FieldSize;
		}
#pragma warning restore 0169

		public virtual unsafe int FieldSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='ECMQVBasicAgreement']/method[@name='getFieldSize' and count(parameter)=0]"
			[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
			get {
				const string __id = "getFieldSize.()I";
				// The call is dispatched virtually on the Java side, so a Java subclass override
				// runs. The null argument pointer means the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetCalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_ == null)
				cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_);
			return cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_;
		}

		static IntPtr n_CalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Agreement.ECMQVBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Agreement.ECMQVBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native pointer yields a null p0, which is passed on unchanged to
			// CalculateAgreement.
			global::Org.Bouncycastle.Crypto.ICipherParameters? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateAgreement (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='ECMQVBasicAgreement']/method[@name='calculateAgreement' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.CipherParameters']]"
		[Register ("calculateAgreement", "(Lorg/bouncycastle/crypto/CipherParameters;)Ljava/math/BigInteger;", "GetCalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_Handler")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public virtual unsafe global::Java.Math.BigInteger CalculateAgreement (global::Org.Bouncycastle.Crypto.ICipherParameters? p0)
		{
			const string __id = "calculateAgreement.(Lorg/bouncycastle/crypto/CipherParameters;)Ljava/math/BigInteger;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 becomes IntPtr.Zero, which Java receives as null. A non-null p0 must be a
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which takes
			// charge of releasing it. If Java returns null, the result is null, which is why the
			// return value is marked MaybeNull.
			var __r = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0's wrapper reachable until the Java call has finished, so its handle is not
			// collected while Java is still using it.
			global::System.GC.KeepAlive (p0);
			return __r;
		}

		static Delegate? cb_init_Lorg_bouncycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_bouncycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lorg_bouncycastle_crypto_CipherParameters_);
			return cb_init_Lorg_bouncycastle_crypto_CipherParameters_;
		}

		static void n_Init_Lorg_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Agreement.ECMQVBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Agreement.ECMQVBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.Crypto.ICipherParameters? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='ECMQVBasicAgreement']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler")]
		public virtual unsafe void Init (global::Org.Bouncycastle.Crypto.ICipherParameters? p0)
		{
			const string __id = "init.(Lorg/bouncycastle/crypto/CipherParameters;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Marshals p0 in the same way as in CalculateAgreement: null becomes a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}
		/// <summary>
		/// Holds the Java class name and the managed type, and gives the method and constructor
		/// lookups that every call in this class goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/agreement/ECMQVBasicAgreement", typeof (ECMQVBasicAgreement));

		internal static IntPtr class_ref {
			// Returns the JNI handle of the Java class, taken from the same peer table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding wraps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference without creating a new Java
		/// object.
		/// </summary>
		protected ECMQVBasicAgreement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='ECMQVBasicAgreement']/constructor[@name='ECMQVBasicAgreement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ECMQVBasicAgreement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passes the runtime type, so a managed subclass gets an instance of its own Java
			// class. SetHandle must attach the new reference before FinishCreateInstance is called
			// with this.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}

}
