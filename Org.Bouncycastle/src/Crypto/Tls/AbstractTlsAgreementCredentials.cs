/*
 * Exposes the Java TLS agreement-credentials base class to .NET so that it can be subclassed in C#
 * and called from either side. When Java calls generateAgreement on a C#-derived object, the call
 * arrives in n_GenerateAgreement, which unwraps the JNI handles and calls the C# override. The
 * handler method named in the Register attribute builds the delegate for that path once and caches
 * it. AbstractTlsAgreementCredentialsInvoker covers the reverse case, a Java object with no C#
 * subclass, and forwards GenerateAgreement and Certificate to Java through JNI. Each class keeps
 * its own JniPeerMembers table, which holds the class and method lookups that its calls use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsAgreementCredentials']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/AbstractTlsAgreementCredentials", DoNotGenerateAcw=true)]
	public abstract class AbstractTlsAgreementCredentials : global::Org.Bouncycastle.Crypto.Tls.AbstractTlsCredentials, global::Org.Bouncycastle.Crypto.Tls.ITlsAgreementCredentials {
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected AbstractTlsAgreementCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/AbstractTlsAgreementCredentials", typeof (AbstractTlsAgreementCredentials));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsAgreementCredentials']/constructor[@name='AbstractTlsAgreementCredentials' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractTlsAgreementCredentials () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, for example
			// when the peer was made for an existing Java instance, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for the runtime type from GetType(), not for the
				// declared abstract type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes over the local reference, and the handle is stored before
				// FinishCreateInstance, because that step runs the Java constructor on this object
				// and needs its handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsAgreementCredentials']/method[@name='generateAgreement' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("generateAgreement", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGenerateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
		public abstract byte[] GenerateAgreement (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);

		/// <summary>
		/// Cached marshaling delegate. It stays null until the handler below first builds it, and
		/// is reused after that.
		/// </summary>
		static Delegate? cb_generateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GenerateAgreement names this method, and it is used when the
		/// Java native method is bound. It returns the cached delegate and creates it only when the
		/// field is still null.
		/// </summary>
		static Delegate GetGenerateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_generateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_generateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_generateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles are wrapped with DoNotTransfer because
		/// Java still owns those references. The managed byte[] result is copied into a new Java
		/// array, and that array's handle is returned.
		/// </summary>
		static IntPtr n_GenerateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.Crypto.Tls.AbstractTlsAgreementCredentials __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsAgreementCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GenerateAgreement (p0));
		}
#pragma warning restore 0169

	}
	/// <summary>
	/// Concrete subclass used to wrap a Java instance that has no C# subclass. Its overrides call
	/// the Java implementation instead of C# code.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/AbstractTlsAgreementCredentials", DoNotGenerateAcw=true)]
	internal class AbstractTlsAgreementCredentialsInvoker : global::Org.Bouncycastle.Crypto.Tls.AbstractTlsAgreementCredentials {

		public AbstractTlsAgreementCredentialsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/AbstractTlsAgreementCredentials", typeof (AbstractTlsAgreementCredentialsInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsAgreementCredentials']/method[@name='generateAgreement' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("generateAgreement", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGenerateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler")]
		public override unsafe byte[] GenerateAgreement (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			// p0 is passed by its handle, or as IntPtr.Zero when it is null. GC.KeepAlive below
			// keeps the wrapper, and so its handle, alive until the Java call returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("generateAgreement.(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)[B", this, __args);
			// GetArray copies the Java byte array into a new managed array, and TransferLocalRef
			// makes it free the local reference afterwards.
			byte[] __result = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (p0);
			return __result;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsAgreementCredentials']/method[@name='getCertificate' and count(parameter)=0]"
		public override unsafe global::Org.Bouncycastle.Crypto.Tls.Certificate Certificate {
			[Register ("getCertificate", "()Lorg/bouncycastle/crypto/tls/Certificate;", "GetGetCertificateHandler")]
			get {
				const string __id = "getCertificate.()Lorg/bouncycastle/crypto/tls/Certificate;";
				// Calls the Java getter and wraps the returned local reference, passing its
				// ownership to the wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.Certificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
