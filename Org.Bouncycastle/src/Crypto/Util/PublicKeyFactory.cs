/*
 * Gives .NET code the Java static factory that builds an asymmetric public-key parameter object
 * from encoded bytes, from a stream, or from a parsed subject public key info structure. Each
 * CreateKey overload turns its argument into a JNI reference, calls the matching Java static
 * overload by its full signature, and wraps the reference that comes back. The byte-array and
 * stream overloads create temporary Java references and release them in finally blocks, so they
 * are released even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/util/PublicKeyFactory", DoNotGenerateAcw=true)]
	public class PublicKeyFactory : global::Java.Lang.Object {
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

		protected PublicKeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/util/PublicKeyFactory", typeof (PublicKeyFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/constructor[@name='PublicKeyFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PublicKeyFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer already has a handle, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The Java object is created for the runtime type, and its handle is set before
				// FinishCreateInstance runs the constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("createKey", "([B)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public unsafe static global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (byte[] p0)
		{
			// NewArray copies the managed bytes into a new Java byte[] held as a local reference.
			// The Java method works on that copy, not on p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter __result = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (_members.StaticMethods.InvokeObjectMethod ("createKey.([B)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __result;
			} finally {
				// This runs on exit, even after an exception. The Java array's contents are copied
				// back into p0, so changes made on the Java side reach the caller, and then the
				// local reference is deleted. Both steps run only when p0 is non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("createKey", "(Ljava/io/InputStream;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public unsafe static global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (global::System.IO.Stream p0)
		{
			// Wraps the .NET stream as a java.io.InputStream local reference for the Java method
			// to read from.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter __result = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (_members.StaticMethods.InvokeObjectMethod ("createKey.(Ljava/io/InputStream;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __result;
			} finally {
				// Deletes the adapter's local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PublicKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register ("createKey", "(Lorg/bouncycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public unsafe static global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (global::Org.Bouncycastle.Asn1.X509.SubjectPublicKeyInfo p0)
		{
			// A null argument is sent as IntPtr.Zero. GC.KeepAlive holds the wrapper until the
			// Java call returns, so its handle stays valid during the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The signature string picks the SubjectPublicKeyInfo overload out of the three Java
			// createKey overloads.
			global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter __result = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (_members.StaticMethods.InvokeObjectMethod ("createKey.(Lorg/bouncycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

	}
}
