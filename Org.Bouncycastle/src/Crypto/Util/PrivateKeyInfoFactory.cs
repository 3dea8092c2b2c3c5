/*
 * Gives .NET code the Java static factory that turns an asymmetric key parameter object into a
 * PKCS private key info structure. The single method passes the key's JNI handle to the Java
 * static method and wraps the reference it returns. Only a protected constructor that takes a
 * handle is declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PrivateKeyInfoFactory']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/util/PrivateKeyInfoFactory", DoNotGenerateAcw=true)]
	public class PrivateKeyInfoFactory : global::Java.Lang.Object {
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
		/// Used when wrapping an existing Java instance. The transfer argument says whether
		/// ownership of the handle moves to this peer.
		/// </summary>
		protected PrivateKeyInfoFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/util/PrivateKeyInfoFactory", typeof (PrivateKeyInfoFactory));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='PrivateKeyInfoFactory']/method[@name='createPrivateKeyInfo' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("createPrivateKeyInfo", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/asn1/pkcs/PrivateKeyInfo;", "")]
		public unsafe static global::Org.Bouncycastle.Asn1.Pkcs.PrivateKeyInfo CreatePrivateKeyInfo (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			// A null key is sent as IntPtr.Zero. GC.KeepAlive keeps the key wrapper, and so its
			// handle, from being collected before the static call finishes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Static call through the shared _members table. The returned local reference is
			// handed over to the wrapper.
			global::Org.Bouncycastle.Asn1.Pkcs.PrivateKeyInfo __result = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Pkcs.PrivateKeyInfo> (_members.StaticMethods.InvokeObjectMethod ("createPrivateKeyInfo.(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/asn1/pkcs/PrivateKeyInfo;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

	}
}
