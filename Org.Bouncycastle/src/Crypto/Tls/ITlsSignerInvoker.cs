/*
 * Lets managed code call a Java object that implements org.bouncycastle.crypto.tls.TlsSigner
 * through the managed ITlsSigner interface, and lets Java call back into a managed ITlsSigner. On
 * each outgoing call, the method looks up its Java method ID once against the wrapped object's own
 * class and packs its arguments into a stack buffer of JValue. It then calls through JNI and turns
 * the returned handle back into a managed wrapper, a byte array or a bool. Byte arrays are copied
 * into fresh Java arrays before the call and copied back afterwards, so the callee's in-place
 * changes reach the caller's arrays. The static n_ methods do the same work in the other direction
 * for incoming calls, and the Get...Handler methods build and cache one delegate for each of them.
 * The class_ref global reference is taken in the constructor and released in Dispose, and every
 * method-ID lookup uses it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {
	/// <summary>
	/// Binds this type to the Java interface name, so a Java TlsSigner handle can be wrapped as an
	/// ITlsSignerInvoker; DoNotGenerateAcw marks this type as a wrapper of existing Java instances
	/// rather than a class that Java code instantiates.
	/// </summary>
	[Register ("org/bouncycastle/crypto/tls/TlsSigner", DoNotGenerateAcw=true)]
	internal class ITlsSignerInvoker : global::Java.Lang.Object, global::Org.Bouncycastle.Crypto.Tls.ITlsSigner {

		/// <summary>
		/// Static peer-member table keyed to the interface's Java name and shared by every
		/// instance; java_class_ref and the JniPeerMembers override both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/TlsSigner", typeof (ITlsSignerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not the concrete class of any instance; only
		/// Validate uses it, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared member table, so any peer lookups it makes go against the
		/// TlsSigner interface type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, meaning the concrete Java class of the wrapped
		/// object rather than the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members as the type this wrapper stands for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, taken in the
		/// constructor and released in Dispose; every GetMethodID call below resolves against it,
		/// so method IDs come from the actual implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed ITlsSigner for a raw handle; transfer decides whether the returned
		/// wrapper takes over the reference or leaves it to the caller.
		/// </summary>
		public static new global::Org.Bouncycastle.Crypto.Tls.ITlsSigner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, before the base class ever stores the
		/// handle, so a Java object that does not implement TlsSigner fails right away with an
		/// InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the interface class, so any implementing class passes,
			// not just one exact type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.bouncycastle.crypto.tls.TlsSigner"));
			return handle;
		}

		/// <summary>
		/// Releases the instance's global class reference before the base disposal releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose call skip DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// The base constructor stores the validated handle with the given ownership; the body then
	/// caches the object's class for later method lookups.
	/// </summary>
	public ITlsSignerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns only a local reference, which is valid just for the current
		// native frame.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		// Promoting it to a global reference lets class_ref outlive this frame and be reused by
		// every later call on this instance.
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		// The local reference is no longer needed once the global one exists; deleting it keeps
		// the local reference table from filling up.
		JNIEnv.DeleteLocalRef (local_ref);
	}

		/// <summary>
		/// Cached delegate for incoming createSigner(key) calls; null until the handler below first
		/// builds it.
		/// </summary>
		static Delegate cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the same instance afterwards, so repeated lookups
		/// do not allocate new delegates; the cast fixes the delegate type that matches the n_
		/// method's parameter and return shape.
		/// </summary>
		static Delegate GetCreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Incoming call from Java: the this handle and the key handle are borrowed, so both are
		/// wrapped with DoNotTransfer and the wrappers do not delete references that belong to the
		/// JNI caller.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed object implements ITlsSigner for this handle, which
			// could be a managed implementation rather than another invoker.
			global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateSigner (p0);
			// The managed ISigner goes back as a new local reference, which the Java caller
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, zero until first use; it is not static because
		/// it is resolved against this instance's class_ref, and different instances can have
		/// different implementing classes.
		/// </summary>
		IntPtr id_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		public unsafe global::Org.Bouncycastle.Crypto.ISigner CreateSigner (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			// Lazy lookup on first call. The descriptor must match the Java signature exactly: one
			// AsymmetricKeyParameter argument and a Signer return. It has to stay distinct from
			// the two-argument overload's descriptor, because both share the Java name
			// createSigner.
			if (id_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "createSigner", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;");
			// Argument buffer on the stack, released automatically on return; this is why the
			// method is unsafe, and the element count must equal the descriptor's parameter count.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the new wrapper, which takes
			// care of releasing it, so repeated calls do not pile up local references.
			global::Org.Bouncycastle.Crypto.ISigner __ret = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ISigner> (JNIEnv.CallObjectMethod  (Handle, id_createSigner_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument createSigner overload, kept apart from the
		/// one-argument cache because the native signature differs.
		/// </summary>
		static Delegate cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetCreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Wraps the algorithm handle and the key handle as borrowed references, in the same order
		/// as the Java parameters, before calling the managed two-argument overload.
		/// </summary>
		static IntPtr n_CreateSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateSigner (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID field from the one-argument overload: the Java name is the same, but the
		/// descriptor, and therefore the method ID, is different.
		/// </summary>
		IntPtr id_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		public unsafe global::Org.Bouncycastle.Crypto.ISigner CreateSigner (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1)
		{
			if (id_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "createSigner", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;");
			// The two slots follow the descriptor order: the SignatureAndHashAlgorithm first, then
			// the key.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Bouncycastle.Crypto.ISigner __ret = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ISigner> (JNIEnv.CallObjectMethod  (Handle, id_createSigner_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for incoming createVerifyer(key) calls; the member name keeps the Java
		/// spelling, so the lookup string below must spell it the same way.
		/// </summary>
		static Delegate cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetCreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Same marshaling as the createSigner callback: borrowed handles in, and the ISigner
		/// result out as a new local reference.
		/// </summary>
		static IntPtr n_CreateVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateVerifyer (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for createVerifyer(key), resolved lazily against class_ref like the
		/// others.
		/// </summary>
		IntPtr id_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		public unsafe global::Org.Bouncycastle.Crypto.ISigner CreateVerifyer (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			// Returns a Signer just like createSigner; only the Java method name separates the two
			// lookups.
			if (id_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "createVerifyer", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Bouncycastle.Crypto.ISigner __ret = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ISigner> (JNIEnv.CallObjectMethod  (Handle, id_createVerifyer_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument createVerifyer overload.
		/// </summary>
		static Delegate cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetCreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Wraps the algorithm and key as borrowed references and forwards them to the managed
		/// two-argument CreateVerifyer.
		/// </summary>
		static IntPtr n_CreateVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.ISigner __ret = __this.CreateVerifyer (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Distinct method ID for createVerifyer(algorithm, key), resolved from its own descriptor.
		/// </summary>
		IntPtr id_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		public unsafe global::Org.Bouncycastle.Crypto.ISigner CreateVerifyer (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1)
		{
			if (id_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "createVerifyer", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/crypto/Signer;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Bouncycastle.Crypto.ISigner __ret = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.ISigner> (JNIEnv.CallObjectMethod  (Handle, id_createVerifyer_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for incoming generateRawSignature(key, bytes) calls, whose callback
		/// returns a byte array handle.
		/// </summary>
		static Delegate cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
		{
			if (cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
				cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
			return cb_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		}

		/// <summary>
		/// Incoming call: the Java byte array is copied into a new managed array before the managed
		/// implementation runs.
		/// </summary>
		static IntPtr n_GenerateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.GenerateRawSignature (p0, p1);
			// Copies the managed array back into the Java array, so the Java caller sees any
			// in-place change the managed code made; if the Java caller passed null there is
			// nothing to write back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The result array is copied into a new Java array, and its local reference becomes
			// the return value.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for generateRawSignature(key, bytes); the descriptor says byte array in,
		/// byte array out.
		/// </summary>
		IntPtr id_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		public unsafe byte[] GenerateRawSignature (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0, byte[] p1)
		{
			if (id_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == IntPtr.Zero)
				id_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNIEnv.GetMethodID (class_ref, "generateRawSignature", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)[B");
			// Copies the caller's bytes into a fresh Java array, because the JNI call needs a Java
			// object handle and cannot take a managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The returned Java array is copied into a managed byte[], and TransferLocalRef
			// releases its local reference as part of that conversion.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_generateRawSignature_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// After the call, the Java array's contents are copied back into p1, so in-place
			// changes by the Java side reach the caller, and then the temporary local reference is
			// freed; a null p1 skips both steps.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the three-argument generateRawSignature overload, which takes the
		/// algorithm first.
		/// </summary>
		static Delegate cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
		{
			if (cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
				cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
			return cb_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		}

		/// <summary>
		/// Argument order is algorithm, key, bytes; only the third handle is an array, so only it
		/// is copied in and, after the call, copied back.
		/// </summary>
		static IntPtr n_GenerateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.GenerateRawSignature (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generateRawSignature(algorithm, key, bytes), separate from the
		/// two-argument version.
		/// </summary>
		IntPtr id_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		public unsafe byte[] GenerateRawSignature (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1, byte[] p2)
		{
			if (id_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == IntPtr.Zero)
				id_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNIEnv.GetMethodID (class_ref, "generateRawSignature", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)[B");
			// Only p2 needs a temporary Java array; p0 and p1 are already Java-backed objects and
			// go in as handles directly.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_generateRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copies back and frees the temporary array only when the caller supplied one.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for incoming init(context) calls; the callback returns nothing.
		/// </summary>
		static Delegate cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_bouncycastle_crypto_tls_TlsContext_Handler ()
		{
			if (cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_ == null)
				cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lorg_bouncycastle_crypto_tls_TlsContext_);
			return cb_init_Lorg_bouncycastle_crypto_tls_TlsContext_;
		}

		/// <summary>
		/// Void callback: it wraps the borrowed context handle, calls Init, and has no result to
		/// marshal back.
		/// </summary>
		static void n_Init_Lorg_bouncycastle_crypto_tls_TlsContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for init(TlsContext); the descriptor ends in V because the method
		/// returns void.
		/// </summary>
		IntPtr id_init_Lorg_bouncycastle_crypto_tls_TlsContext_;
		public unsafe void Init (global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0)
		{
			if (id_init_Lorg_bouncycastle_crypto_tls_TlsContext_ == IntPtr.Zero)
				id_init_Lorg_bouncycastle_crypto_tls_TlsContext_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/bouncycastle/crypto/tls/TlsContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod is used because there is no return value to convert; any state change
			// happens inside the Java object.
			JNIEnv.CallVoidMethod  (Handle, id_init_Lorg_bouncycastle_crypto_tls_TlsContext_, __args);
		}

		/// <summary>
		/// Delegate cache for incoming isValidPublicKey(key) calls, which return a boolean.
		/// </summary>
		static Delegate cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetIsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// The bool result is returned directly, without creating a handle, so unlike the
		/// object-returning callbacks there is no local reference to hand back.
		/// </summary>
		static bool n_IsValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValidPublicKey (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for isValidPublicKey; the descriptor ends in Z, the JNI code for
		/// boolean.
		/// </summary>
		IntPtr id_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		public unsafe bool IsValidPublicKey (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			if (id_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "isValidPublicKey", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod returns the Java boolean as a managed bool, so no handle or
			// ownership needs handling.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isValidPublicKey_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_, __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for incoming verifyRawSignature(bytes, key, bytes) calls.
		/// </summary>
		static Delegate cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
		static Delegate GetVerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
		{
			if (cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
				cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_VerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
			return cb_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		}

		/// <summary>
		/// Both byte-array handles are copied into managed arrays, while the key in between is
		/// wrapped as a borrowed object.
		/// </summary>
		static bool n_VerifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.VerifyRawSignature (p0, p1, p2);
			// Each array is copied back into its Java array on its own, so a null in one position
			// does not stop the write-back of the other.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for verifyRawSignature(bytes, key, bytes); the descriptor order, byte
		/// array, key, byte array, must match the slot order below.
		/// </summary>
		IntPtr id_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		public unsafe bool VerifyRawSignature (byte[] p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1, byte[] p2)
		{
			if (id_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == IntPtr.Zero)
				id_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNIEnv.GetMethodID (class_ref, "verifyRawSignature", "([BLorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)Z");
			// Both temporary Java arrays are created before the call, one for the first argument
			// and one for the third.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// The boolean result is read before any copy-back, so the write-back below never
			// affects the returned value.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_verifyRawSignature_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB, __args);
			// Copies back and frees each temporary array separately; the checks use the managed
			// arguments, so a null array skips only its own cleanup.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the four-argument verifyRawSignature overload, which puts the
		/// algorithm ahead of the other arguments.
		/// </summary>
		static Delegate cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
#pragma warning disable 0169
		static Delegate GetVerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayBHandler ()
		{
			if (cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == null)
				cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_VerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB);
			return cb_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		}

		/// <summary>
		/// Arrays sit in positions one and three, objects in positions zero and two; only the two
		/// arrays are copied in and copied back.
		/// </summary>
		static bool n_VerifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Bouncycastle.Crypto.Tls.ITlsSigner __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p2 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p2, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.VerifyRawSignature (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for verifyRawSignature(algorithm, bytes, key, bytes), separate from the
		/// three-argument version.
		/// </summary>
		IntPtr id_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB;
		public unsafe bool VerifyRawSignature (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, byte[] p1, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p2, byte[] p3)
		{
			if (id_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB == IntPtr.Zero)
				id_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB = JNIEnv.GetMethodID (class_ref, "verifyRawSignature", "(Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;[BLorg/bouncycastle/crypto/params/AsymmetricKeyParameter;[B)Z");
			// Temporary Java arrays for the two byte-array arguments, made before the argument
			// buffer is filled.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// Four slots, in descriptor order: algorithm, first array, key, second array.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_verifyRawSignature_Lorg_bouncycastle_crypto_tls_SignatureAndHashAlgorithm_arrayBLorg_bouncycastle_crypto_params_AsymmetricKeyParameter_arrayB, __args);
			// After the call, each non-null array gets the Java side's contents back and its
			// temporary local reference is deleted.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}

	}
}
