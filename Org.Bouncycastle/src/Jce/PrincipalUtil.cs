/*
 * Wraps a Java class so managed code can call its static methods through JNI, turning an X.509
 * certificate or CRL into an X509Principal for its issuer or subject. Every member resolves the
 * Java class and its methods through the one shared _members table. Each static method packs its
 * single argument into a stack-allocated JNI argument array, invokes the Java method named by a
 * name-plus-signature key, and wraps the returned local reference as a managed peer. The protected
 * handle constructor lets the runtime wrap an existing Java object without creating a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce {
	[global::Android.Runtime.Register ("org/bouncycastle/jce/PrincipalUtil", DoNotGenerateAcw=true)]
	public class PrincipalUtil : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class, taken from the same peer-type entry that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of this class: it binds the managed type to the Java class path,
		/// and method lookups go through it by their name-plus-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/PrincipalUtil", typeof (PrincipalUtil));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used when a Java object already exists, so no Java constructor runs; transfer says
		/// whether this wrapper takes over the reference.
		/// </summary>
		protected PrincipalUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrincipalUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists for this object, so
			// creating another would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps that must stay in order: allocate the Java object,
			// adopt its local reference as this object's handle, then run the Java no-argument
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("getIssuerX509Principal", "(Ljava/security/cert/X509Certificate;)Lorg/bouncycastle/jce/X509Principal;", "")]
		public static unsafe global::Org.Bouncycastle.Jce.X509Principal GetIssuerX509Principal (global::Java.Security.Cert.X509Certificate p0)
		{
			const string __id = "getIssuerX509Principal.(Ljava/security/cert/X509Certificate;)Lorg/bouncycastle/jce/X509Principal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference rather than throwing in
			// managed code.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef makes the wrapper take ownership of the returned local reference.
			var __r = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Jce.X509Principal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java call has returned, so its handle stays valid while
			// Java uses it.
			GC.KeepAlive (p0);
			return __r;
		}

		[global::Android.Runtime.Register ("getIssuerX509Principal", "(Ljava/security/cert/X509CRL;)Lorg/bouncycastle/jce/X509Principal;", "")]
		public static unsafe global::Org.Bouncycastle.Jce.X509Principal GetIssuerX509Principal (global::Java.Security.Cert.X509CRL p0)
		{
			// Same Java method name as the certificate overload, told apart only by the X509CRL
			// parameter in the JNI signature.
			const string __id = "getIssuerX509Principal.(Ljava/security/cert/X509CRL;)Lorg/bouncycastle/jce/X509Principal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Jce.X509Principal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __r;
		}

		[global::Android.Runtime.Register ("getSubjectX509Principal", "(Ljava/security/cert/X509Certificate;)Lorg/bouncycastle/jce/X509Principal;", "")]
		public static unsafe global::Org.Bouncycastle.Jce.X509Principal GetSubjectX509Principal (global::Java.Security.Cert.X509Certificate p0)
		{
			// The subject lookup follows the same marshalling steps as the issuer lookups, with
			// its own method name in the key.
			const string __id = "getSubjectX509Principal.(Ljava/security/cert/X509Certificate;)Lorg/bouncycastle/jce/X509Principal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Jce.X509Principal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __r;
		}

	}
}
