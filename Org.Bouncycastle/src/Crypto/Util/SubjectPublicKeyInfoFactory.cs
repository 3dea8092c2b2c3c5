/*
 * Gives .NET code the Java static factory that builds a subject public key info structure from an
 * asymmetric key parameter object. The one method forwards the key's JNI handle to the Java static
 * method by its full signature and wraps the local reference it returns. No public constructor is
 * declared, only the protected one that takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='SubjectPublicKeyInfoFactory']"
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/util/SubjectPublicKeyInfoFactory", DoNotGenerateAcw=true)]
	public class SubjectPublicKeyInfoFactory : global::Java.Lang.Object {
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
		/// Used when wrapping an existing Java instance. The transfer argument decides whether this
		/// peer takes ownership of the handle.
		/// </summary>
		protected SubjectPublicKeyInfoFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/util/SubjectPublicKeyInfoFactory", typeof (SubjectPublicKeyInfoFactory));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.util']/class[@name='SubjectPublicKeyInfoFactory']/method[@name='createSubjectPublicKeyInfo' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("createSubjectPublicKeyInfo", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/asn1/x509/SubjectPublicKeyInfo;", "")]
		public unsafe static global::Org.Bouncycastle.Asn1.X509.SubjectPublicKeyInfo CreateSubjectPublicKeyInfo (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			// A null key is passed as IntPtr.Zero. GC.KeepAlive keeps the key wrapper alive until
			// the static call has returned.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned local reference to the new wrapper, which then
			// owns it.
			global::Org.Bouncycastle.Asn1.X509.SubjectPublicKeyInfo __result = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.X509.SubjectPublicKeyInfo> (_members.StaticMethods.InvokeObjectMethod ("createSubjectPublicKeyInfo.(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/asn1/x509/SubjectPublicKeyInfo;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

	}
}
