/*
 * Exposes the static createKey overloads of a Java key factory class to .NET through JNI. Each
 * overload turns its managed argument into a JNI reference, calls the Java static method by its
 * JNI signature, and wraps the returned local reference as a managed AsymmetricKeyParameter. All
 * members share the static _members table, which holds the Java class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Util {
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/util/PrivateKeyFactory", DoNotGenerateAcw=true)]
	public class PrivateKeyFactory : global::Java.Lang.Object {
		/// <summary>
		/// Peer member table keyed by the Java class name; class_ref, the threshold properties, the
		/// constructor and every static call resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/util/PrivateKeyFactory", typeof (PrivateKeyFactory));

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

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer tells whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected PrivateKeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PrivateKeyFactory']/constructor[@name='PrivateKeyFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PrivateKeyFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a derived or runtime-created instance reaches here, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creates the Java object with the no-argument "()V" constructor; SetHandle must
				// attach it before FinishCreateInstance completes setup on this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PrivateKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("createKey", "([B)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public static unsafe global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (byte[] p0)
		{
			// Copies the managed bytes into a new Java byte array that exists only for this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createKey.([B)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array back into p0 so any changes the Java side made are visible
				// to the caller, then frees the local array reference.
				if (p0 is not null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and copy-back are finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PrivateKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("createKey", "(Ljava/io/InputStream;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public static unsafe global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (global::System.IO.Stream p0)
		{
			// Wraps the .NET Stream in a Java InputStream and returns a local reference to that
			// wrapper for the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createKey.(Ljava/io/InputStream;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the wrapper's local reference once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PrivateKeyFactory']/method[@name='createKey' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.asn1.pkcs.PrivateKeyInfo']]"
		[Register ("createKey", "(Lorg/bouncycastle/asn1/pkcs/PrivateKeyInfo;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", "")]
		public static unsafe global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter CreateKey (global::Org.Bouncycastle.Asn1.Pkcs.PrivateKeyInfo p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference; otherwise the existing Java
				// peer handle is passed directly, without copying.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createKey.(Lorg/bouncycastle/asn1/pkcs/PrivateKeyInfo;)Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			// Keeps p0's managed peer alive so its handle stays valid during the Java call.
			GC.KeepAlive (p0);
			}
		}

	}
}
