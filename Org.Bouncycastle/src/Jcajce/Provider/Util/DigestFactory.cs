/*
 * Binds the Java DigestFactory class for .NET callers. Each static method turns its string
 * arguments into JNI local string references and calls the static Java method through the shared
 * member table by name and signature. It then deletes those references in a finally block, so they
 * are released even if the Java call throws. Object results are wrapped in managed peers that take
 * ownership of the returned local reference. The constructor creates a matching Java instance only
 * when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jcajce.Provider.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jcajce.provider.util']/class[@name='DigestFactory']"
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/util/DigestFactory", DoNotGenerateAcw=true)]
	public class DigestFactory : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same member table the methods use.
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected DigestFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jcajce/provider/util/DigestFactory", typeof (DigestFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.jcajce.provider.util']/class[@name='DigestFactory']/constructor[@name='DigestFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DigestFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so no new Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set between the start and finish steps, because
				// FinishCreateInstance runs the Java constructor on the object this peer now
				// holds.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.provider.util']/class[@name='DigestFactory']/method[@name='getDigest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDigest", "(Ljava/lang/String;)Lorg/bouncycastle/crypto/Digest;", "")]
		public static unsafe global::Org.Bouncycastle.Crypto.IDigest? GetDigest (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDigest.(Ljava/lang/String;)Lorg/bouncycastle/crypto/Digest;", __args);
				// GetObject takes ownership of the returned local reference and gives null when
				// Java returned null.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Crypto.IDigest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument's local reference never
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.provider.util']/class[@name='DigestFactory']/method[@name='getOID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getOID", "(Ljava/lang/String;)Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;", "")]
		public static unsafe global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier? GetOID (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOID.(Ljava/lang/String;)Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.provider.util']/class[@name='DigestFactory']/method[@name='isSameDigest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSameDigest", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsSameDigest (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// A primitive result is returned as is, with no managed wrapper and no result
				// reference to release.
				return _members.StaticMethods.InvokeBooleanMethod ("isSameDigest.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Both argument references are released in the same finally, after the boolean has
				// been read.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
