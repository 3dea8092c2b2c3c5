/*
 * Wraps a Java CVCertificateRequest so managed code can use it through JNI. Each getter or method
 * builds a method-id string from the Java method name and JNI signature, then invokes it through
 * the shared _members table. It then wraps the returned reference as a managed object or copies it
 * into a byte array. The static cb_ fields, Get…Handler methods and n_ methods carry calls the
 * other way: Java calls reach the managed peer, and its result is converted back to a JNI value.
 * GetInstance is the static factory that converts any Java object into this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.Eac {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/eac/CVCertificateRequest", DoNotGenerateAcw=true)]
	public partial class CVCertificateRequest : global::Org.Bouncycastle.Asn1.ASN1Object {
		/// <summary>
		/// Raw JNI class handle taken from _members; `new` hides the base class member so code
		/// asking this type gets this Java class rather than the parent's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this table makes inherited Java.Lang.Object operations resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's own Java class and
		/// managed type, so it can compare them with the runtime type of an instance.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer says whether this wrapper
		/// takes over that reference (TransferLocalRef) or leaves it to its owner (DoNotTransfer).
		/// </summary>
		protected CVCertificateRequest (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until GetGetCertificateBodyHandler first runs, then reused for every later request.
		/// </summary>
		static global::System.Delegate? cb_getCertificateBody;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on the CertificateBody getter; builds
		/// the marshalling delegate once and returns the cached one afterwards.
		/// </summary>
		static global::System.Delegate GetGetCertificateBodyHandler ()
		{
			if (cb_getCertificateBody == null)
				cb_getCertificateBody = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificateBody);
			return cb_getCertificateBody;
		}
		/// <summary>
		/// Entry point for calls from Java: DoNotTransfer because native__this still belongs to the
		/// JNI caller, and ToLocalJniHandle hands Java a fresh local reference to the result.
		/// </summary>
		static global::System.IntPtr n_GetCertificateBody (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CertificateBody);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='getCertificateBody' and count(parameter)=0]"
		public unsafe virtual global::Org.Bouncycastle.Asn1.Eac.CertificateBody CertificateBody {
			[global::Android.Runtime.Register ("getCertificateBody", "()Lorg/bouncycastle/asn1/eac/CertificateBody;", "GetGetCertificateBodyHandler")]
			get {
				// Method name, a dot, then the JNI signature; _members uses the pair to find the
				// Java method.
				const string __id = "getCertificateBody.()Lorg/bouncycastle/asn1/eac/CertificateBody;";
				// A virtual call, so a Java subclass override of getCertificateBody runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the local reference JNI returned, so no
				// separate release is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CertificateBody> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache as cb_getCertificateBody, for the boolean hasOuterSignature callback.
		/// </summary>
		static global::System.Delegate? cb_hasOuterSignature;
#pragma warning disable 0169
		static global::System.Delegate GetHasOuterSignatureHandler ()
		{
			if (cb_hasOuterSignature == null)
				cb_hasOuterSignature = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasOuterSignature);
			return cb_hasOuterSignature;
		}
		static bool n_HasOuterSignature (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).HasOuterSignature;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='hasOuterSignature' and count(parameter)=0]"
		public unsafe virtual bool HasOuterSignature {
			[global::Android.Runtime.Register ("hasOuterSignature", "()Z", "GetHasOuterSignatureHandler")]
			get {
				const string __id = "hasOuterSignature.()Z";
				// A primitive boolean result needs no handle conversion or ownership transfer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static global::System.Delegate? cb_getPublicKey;
#pragma warning disable 0169
		static global::System.Delegate GetGetPublicKeyHandler ()
		{
			if (cb_getPublicKey == null)
				cb_getPublicKey = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicKey);
			return cb_getPublicKey;
		}
		static global::System.IntPtr n_GetPublicKey (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// The PublicKeyDataObject returned by the managed property goes back to Java as a new
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PublicKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='getPublicKey' and count(parameter)=0]"
		public unsafe virtual global::Org.Bouncycastle.Asn1.Eac.PublicKeyDataObject PublicKey {
			[global::Android.Runtime.Register ("getPublicKey", "()Lorg/bouncycastle/asn1/eac/PublicKeyDataObject;", "GetGetPublicKeyHandler")]
			get {
				const string __id = "getPublicKey.()Lorg/bouncycastle/asn1/eac/PublicKeyDataObject;";
				// Same ownership path as CertificateBody: the local reference from JNI is passed
				// straight into GetObject below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.PublicKeyDataObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getInnerSignature;
#pragma warning disable 0169
		static global::System.Delegate GetGetInnerSignatureHandler ()
		{
			if (cb_getInnerSignature == null)
				cb_getInnerSignature = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInnerSignature);
			return cb_getInnerSignature;
		}
		static global::System.IntPtr n_GetInnerSignature (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// NewArray copies the managed byte[] into a new Java byte array rather than sharing
			// memory.
			return global::Android.Runtime.JNIEnv.NewArray(global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetInnerSignature());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='getInnerSignature' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInnerSignature", "()[B", "GetGetInnerSignatureHandler")]
		public unsafe virtual byte[] GetInnerSignature ()
		{
			const string __id = "getInnerSignature.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// "()[B" means a Java byte array; GetArray copies its contents into a managed byte[]
			// and, via TransferLocalRef, releases the Java local reference.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/Object;)Lorg/bouncycastle/asn1/eac/CVCertificateRequest;", "")]
		public unsafe static global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest? GetInstance (global::Java.Lang.Object? p0)
		{
			const string __id = "getInstance.(Ljava/lang/Object;)Lorg/bouncycastle/asn1/eac/CVCertificateRequest;";
			// One stack slot for the single argument, so no heap allocation per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Static call: no instance is involved, and the Java side picks how to convert p0.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the JNI call has returned, so its handle cannot be released
			// while Java still reads it.
			GC.KeepAlive (p0);
			return __ret;
		}

		static global::System.Delegate? cb_getOuterSignature;
#pragma warning disable 0169
		static global::System.Delegate GetGetOuterSignatureHandler ()
		{
			if (cb_getOuterSignature == null)
				cb_getOuterSignature = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOuterSignature);
			return cb_getOuterSignature;
		}
		static global::System.IntPtr n_GetOuterSignature (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// Same copy-out path as n_GetInnerSignature, for the outer signature bytes.
			return global::Android.Runtime.JNIEnv.NewArray(global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetOuterSignature());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='getOuterSignature' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getOuterSignature", "()[B", "GetGetOuterSignatureHandler")]
		public unsafe virtual byte[] GetOuterSignature ()
		{
			const string __id = "getOuterSignature.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate? cb_toASN1Primitive;
#pragma warning disable 0169
		static global::System.Delegate GetToASN1PrimitiveHandler ()
		{
			if (cb_toASN1Primitive == null)
				cb_toASN1Primitive = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToASN1Primitive);
			return cb_toASN1Primitive;
		}
		/// <summary>
		/// Java-to-managed bridge for the ToASN1Primitive override, so a managed subclass override
		/// is used when Java asks for the primitive form.
		/// </summary>
		static global::System.IntPtr n_ToASN1Primitive (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.Eac.CVCertificateRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ToASN1Primitive());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.eac']/class[@name='CVCertificateRequest']/method[@name='toASN1Primitive' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toASN1Primitive", "()Lorg/bouncycastle/asn1/ASN1Primitive;", "GetToASN1PrimitiveHandler")]
		public unsafe override global::Org.Bouncycastle.Asn1.ASN1Primitive? ToASN1Primitive ()
		{
			const string __id = "toASN1Primitive.()Lorg/bouncycastle/asn1/ASN1Primitive;";
			// A virtual invoke, so the Java class's own toASN1Primitive implementation produces
			// the result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.ASN1Primitive> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Ties the Java class name to this managed type; every id string above is resolved against
		/// this one table, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/eac/CVCertificateRequest", typeof (CVCertificateRequest));
	}
}
