/*
 * Wraps the Java base cipher factory so that .NET code can create TLS ciphers from it and C#
 * subclasses can replace how ciphers are created. CreateCipher calls the Java method virtually, so
 * a Java-side override is the one that runs. When Java invokes createCipher on a C#-derived
 * factory, n_CreateCipher receives the call and forwards it to the C# override. The handler method
 * named in the Register attribute builds the marshaling delegate for that path lazily and caches
 * it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsCipherFactory']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/AbstractTlsCipherFactory", DoNotGenerateAcw=true)]
	public class AbstractTlsCipherFactory : global::Java.Lang.Object, global::Org.Bouncycastle.Crypto.Tls.ITlsCipherFactory {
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

		protected AbstractTlsCipherFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/tls/AbstractTlsCipherFactory", typeof (AbstractTlsCipherFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsCipherFactory']/constructor[@name='AbstractTlsCipherFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractTlsCipherFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer is already bound to a Java object, so creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The Java object is created for the runtime type. Its handle is set before
				// FinishCreateInstance runs the Java constructor against it.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/class[@name='AbstractTlsCipherFactory']/method[@name='createCipher' and count(parameter)=3 and parameter[1][@type='org.bouncycastle.crypto.tls.TlsContext'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createCipher", "(Lorg/bouncycastle/crypto/tls/TlsContext;II)Lorg/bouncycastle/crypto/tls/TlsCipher;", "GetCreateCipher_Lorg_bouncycastle_crypto_tls_TlsContext_IIHandler")]
		public virtual unsafe global::Org.Bouncycastle.Crypto.Tls.ITlsCipher CreateCipher (global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0, int p1, int p2)
		{
			// Three argument slots: the context handle, which is IntPtr.Zero when p0 is null, and
			// the two ints, which are passed by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Virtual dispatch lets a Java subclass's override run. The returned local reference
			// becomes owned by the wrapper that GetObject returns.
			global::Org.Bouncycastle.Crypto.Tls.ITlsCipher __result = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsCipher> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createCipher.(Lorg/bouncycastle/crypto/tls/TlsContext;II)Lorg/bouncycastle/crypto/tls/TlsCipher;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate? cb_createCipher_Lorg_bouncycastle_crypto_tls_TlsContext_II;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on the first call. The Register attribute on
		/// CreateCipher names this method.
		/// </summary>
		static Delegate GetCreateCipher_Lorg_bouncycastle_crypto_tls_TlsContext_IIHandler ()
		{
			if (cb_createCipher_Lorg_bouncycastle_crypto_tls_TlsContext_II == null)
				cb_createCipher_Lorg_bouncycastle_crypto_tls_TlsContext_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_CreateCipher_Lorg_bouncycastle_crypto_tls_TlsContext_II);
			return cb_createCipher_Lorg_bouncycastle_crypto_tls_TlsContext_II;
		}

		/// <summary>
		/// Path for calls from Java into C#. Both object handles stay owned by Java (DoNotTransfer)
		/// and the two ints arrive unchanged. The managed result is turned into a local JNI handle
		/// for Java to use.
		/// </summary>
		static IntPtr n_CreateCipher_Lorg_bouncycastle_crypto_tls_TlsContext_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Bouncycastle.Crypto.Tls.AbstractTlsCipherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.AbstractTlsCipherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.Crypto.Tls.ITlsContext? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Tls.ITlsContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateCipher (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
	}
}
