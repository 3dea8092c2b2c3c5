/*
 * Lets .NET code call a Java class through JNI: each method and the Names getter passes its
 * arguments as JNI values to the Java member named in its Register attribute, then wraps the
 * returned local reference as a managed object or string. One peer-member table per type supplies
 * the class handle and method lookups. The static calls map between curve names, object
 * identifiers and EC domain parameters. What an unknown name or identifier yields is decided on
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.Cryptopro;

[global::Android.Runtime.Register("org/bouncycastle/asn1/cryptopro/ECGOST3410NamedCurves", DoNotGenerateAcw=true)]
public class ECGOST3410NamedCurves : global::Java.Lang.Object {
	/// <summary>
	/// Built once per type from the JNI class name. class_ref, the threshold properties and every
	/// invocation read from it, so this string must match the Java class for JNI to resolve it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/cryptopro/ECGOST3410NamedCurves", typeof (ECGOST3410NamedCurves));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and managed
	/// type this binding represents.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object; transfer states whether this wrapper
	/// takes ownership of that reference.
	/// </summary>
	protected ECGOST3410NamedCurves (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.cryptopro']/class[@name='ECGOST3410NamedCurves']/constructor[@name='ECGOST3410NamedCurves' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ECGOST3410NamedCurves ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle may already be set, for example when the runtime activates this wrapper for an
		// existing object, and then no new Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		// Creates the Java object for the no-argument "()V" constructor. The handle must be
		// adopted before FinishCreateInstance, which works on this instance's Java object.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.cryptopro']/class[@name='ECGOST3410NamedCurves']/method[@name='getByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getByName", "(Ljava/lang/String;)Lorg/bouncycastle/crypto/params/ECDomainParameters;", "")]
	public static unsafe global::Org.Bouncycastle.Crypto.Params.ECDomainParameters GetByName (string? p0)
	{
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (native_p0);
			// The key string pairs the Java method name with its JNI signature, and the lookup
			// uses it to find the method.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getByName.(Ljava/lang/String;)Lorg/bouncycastle/crypto/params/ECDomainParameters;", __a);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.ECDomainParameters> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even if the Java call throws, so the temporary string reference is always
			// released.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.cryptopro']/class[@name='ECGOST3410NamedCurves']/method[@name='getByOID' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.asn1.ASN1ObjectIdentifier']]"
	[global::Android.Runtime.Register ("getByOID", "(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;)Lorg/bouncycastle/crypto/params/ECDomainParameters;", "")]
	public static unsafe global::Org.Bouncycastle.Crypto.Params.ECDomainParameters GetByOID (global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier? p0)
	{
		var __a = stackalloc JniArgumentValue [1];
		// A null identifier is sent as a null JNI reference rather than rejected here.
		__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("getByOID.(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;)Lorg/bouncycastle/crypto/params/ECDomainParameters;", __a);
		var __ret = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.Params.ECDomainParameters> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Keeps p0, and so its handle, alive until the Java call has finished using it.
		GC.KeepAlive (p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.cryptopro']/class[@name='ECGOST3410NamedCurves']/method[@name='getName' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.asn1.ASN1ObjectIdentifier']]"
	[global::Android.Runtime.Register ("getName", "(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;", "")]
	public static unsafe string? GetName (global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier? p0)
	{
		var __a = stackalloc JniArgumentValue [1];
		__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("getName.(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;", __a);
		// Copies the Java string into a managed string and, per TransferLocalRef, releases the
		// returned local reference.
		var __ret = global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		GC.KeepAlive (p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.cryptopro']/class[@name='ECGOST3410NamedCurves']/method[@name='getNames' and count(parameter)=0]"
	public static unsafe global::Java.Util.IEnumeration? Names {
		[global::Android.Runtime.Register ("getNames", "()Ljava/util/Enumeration;", "")]
		get {
			// No arguments are passed because getNames takes none. The result stays a Java
			// enumeration wrapper, not a managed collection.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getNames.()Ljava/util/Enumeration;", null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.asn1.cryptopro']/class[@name='ECGOST3410NamedCurves']/method[@name='getOID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getOID", "(Ljava/lang/String;)Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;", "")]
	public static unsafe global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier? GetOID (string? p0)
	{
		// The reverse of GetName: a curve name goes in, its object identifier comes out.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getOID.(Ljava/lang/String;)Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;", __a);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
