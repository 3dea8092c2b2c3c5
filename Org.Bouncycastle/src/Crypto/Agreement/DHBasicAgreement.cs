/*
 * Exposes a Java class from the Bouncy Castle agreement package to .NET as a JNI-backed wrapper,
 * so each managed call runs the Java implementation. Outgoing calls to Init, CalculateAgreement
 * and FieldSize look up a Java method by its "name.signature" string in the shared static _members
 * table and invoke it virtually on this object's Java handle. The incoming path runs the other
 * way: the Get…Handler methods named in the Register attributes lazily build delegates over the
 * static n_ methods. Those n_ methods resolve the managed wrapper from the native pointers and
 * call the managed member, so a managed subclass's overrides answer calls that come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Agreement
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='DHBasicAgreement']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/agreement/DHBasicAgreement", DoNotGenerateAcw=true)]
	public class DHBasicAgreement : global::Java.Lang.Object, global::Org.Bouncycastle.Crypto.IBasicAgreement {

		/// <summary>
		/// JNI handle of the Java class, taken from the static _members shared by every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected DHBasicAgreement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java class and its method lookups, keyed by "name.signature" strings; every
		/// member below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/bouncycastle/crypto/agreement/DHBasicAgreement", typeof (DHBasicAgreement));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DHBasicAgreement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor in two steps, passing the runtime type so a
			// managed subclass is created as its own peer; TransferLocalRef hands the new local
			// reference to this wrapper before FinishCreateInstance completes setup.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getFieldSize;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it from the static field; Java reaches it through
		/// the handler name given in the FieldSize getter's Register attribute.
		/// </summary>
		static Delegate GetGetFieldSizeHandler ()
		{
			if (cb_getFieldSize == null)
				cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
			return cb_getFieldSize;
		}

		/// <summary>
		/// Looks up the existing managed wrapper without taking ownership of the pointer, then
		/// reads FieldSize so a managed override is what answers Java.
		/// </summary>
		static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Org.Bouncycastle.Crypto.Agreement.DHBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FieldSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='DHBasicAgreement']/method[@name='getFieldSize' and count(parameter)=0]"
		public virtual unsafe int FieldSize {
			[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler")]
			get {
				const string __id = "getFieldSize.()I";

				// A virtual call, so a Java subclass's getFieldSize is used if one exists.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetCalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_Handler ()
		{
			// Same lazy, cached delegate pattern as the FieldSize handler, here for
			// calculateAgreement.
			if (cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_ == null)
				cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_);
			return cb_calculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_;
		}

		static IntPtr n_CalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Agreement.DHBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Agreement.DHBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CalculateAgreement (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='DHBasicAgreement']/method[@name='calculateAgreement' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.CipherParameters']]"
		[Register ("calculateAgreement", "(Lorg/bouncycastle/crypto/CipherParameters;)Ljava/math/BigInteger;", "GetCalculateAgreement_Lorg_bouncycastle_crypto_CipherParameters_Handler")]
		public virtual unsafe global::Java.Math.BigInteger CalculateAgreement (global::Org.Bouncycastle.Crypto.ICipherParameters p0)
		{
			const string __id = "calculateAgreement.(Lorg/bouncycastle/crypto/CipherParameters;)Ljava/math/BigInteger;";
			// One argument slot on the stack; a null p0 is passed as a zero handle, which Java
			// receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is taken over by the BigInteger wrapper, so it is
				// released together with that wrapper.
				return global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid for
				// the whole call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_init_Lorg_bouncycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_bouncycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_bouncycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_bouncycastle_crypto_CipherParameters_);
			return cb_init_Lorg_bouncycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Handles init calls coming from Java: resolves both wrappers without taking ownership and
		/// forwards to the managed Init, which may be an override.
		/// </summary>
		static void n_Init_Lorg_bouncycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Agreement.DHBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Agreement.DHBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.agreement']/class[@name='DHBasicAgreement']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler")]
		public virtual unsafe void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0)
		{
			const string __id = "init.(Lorg/bouncycastle/crypto/CipherParameters;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null p0 becomes a zero handle, as in CalculateAgreement.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
