/*
 * Wraps the Java class org/bouncycastle/jce/provider/X509StoreLDAPCertPairs, and it leaves the
 * work to the Java object, acting only as a JNI bridge. Outbound, EngineInit and EngineGetMatches
 * put their argument into a stack-allocated JNI value, invoke the Java method through the shared
 * _members table and unwrap any returned collection. Inbound, Java reaches the n_ methods, which
 * turn handles into managed objects and call the C# methods, so overrides in managed subclasses
 * take part. Delegates for those inbound paths are made lazily and cached in static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCertPairs']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/provider/X509StoreLDAPCertPairs", DoNotGenerateAcw=true)]
	public class X509StoreLDAPCertPairs : global::Org.Bouncycastle.X509.X509StoreSpi {
		/// <summary>
		/// The one lookup table for this type; it names the Java class and caches method IDs keyed
		/// by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/provider/X509StoreLDAPCertPairs", typeof (X509StoreLDAPCertPairs));

		/// <summary>
		/// Exposes the Java class handle held by _members to other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends, which the runtime uses to
		/// tell a direct instance from a managed subclass when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java object, and transfer decides whether this wrapper adopts
		/// the JNI reference or leaves it alone.
		/// </summary>
		protected X509StoreLDAPCertPairs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCertPairs']/constructor[@name='X509StoreLDAPCertPairs' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe X509StoreLDAPCertPairs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set Handle means a Java object is bound, so construction stops here
			// rather than making a second one.
			if (Handle != IntPtr.Zero)
				return;
                // SetHandle adopts the allocation's local reference before FinishCreateInstance,
                // so callbacks from the Java constructor find this peer.
                SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			// Runs the Java no-argument constructor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the engineGetMatches callback delegate, set on the first call to the getter
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_engineGetMatches_Lorg_bouncycastle_util_Selector_;
#pragma warning disable 0169
		static Delegate GetEngineGetMatches_Lorg_bouncycastle_util_Selector_Handler ()
		{
			if (cb_engineGetMatches_Lorg_bouncycastle_util_Selector_ == null)
				cb_engineGetMatches_Lorg_bouncycastle_util_Selector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EngineGetMatches_Lorg_bouncycastle_util_Selector_);
			return cb_engineGetMatches_Lorg_bouncycastle_util_Selector_;
		}

		/// <summary>
		/// Receives Java calls to engineGetMatches; the handles are resolved to managed objects
		/// without taking ownership of the JNI references.
		/// </summary>
		static IntPtr n_EngineGetMatches_Lorg_bouncycastle_util_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPCertPairs __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPCertPairs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 produces a null selector.
			global::Org.Bouncycastle.Util.ISelector? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Util.ISelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result of the C# method goes back to Java as a newly created local reference.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.EngineGetMatches (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the engineInit callback delegate.
		/// </summary>
		static Delegate cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_;
#pragma warning disable 0169
		static Delegate GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler ()
		{
			if (cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_ == null)
				cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_);
			return cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_;
		}

		/// <summary>
		/// Receives Java calls to engineInit and passes the resolved parameters object to the C#
		/// method.
		/// </summary>
		static void n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPCertPairs __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPCertPairs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.IX509StoreParameters? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.X509.IX509StoreParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EngineInit (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCertPairs']/method[@name='engineGetMatches' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.util.Selector']]"
		[Register ("engineGetMatches", "(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;", "GetEngineGetMatches_Lorg_bouncycastle_util_Selector_Handler")]
		public override unsafe global::System.Collections.ICollection EngineGetMatches (global::Org.Bouncycastle.Util.ISelector? p0)
		{
			// Key combining the Java name and JNI signature, used by _members to find the method.
			const string __id = "engineGetMatches.(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;";
			var __p0 = stackalloc JniArgumentValue [1];
			// Null is sent as a zero handle; otherwise p0 must be a Java.Lang.Object for the cast
			// to work.
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Performs the Java call and returns a local reference to the resulting collection.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
			// Wraps that reference as an ICollection and takes over responsibility for releasing
			// it.
			var __rsval = global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Guards the selector wrapper against collection until the call has completed.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCertPairs']/method[@name='engineInit' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509StoreParameters']]"
		[Register ("engineInit", "(Lorg/bouncycastle/x509/X509StoreParameters;)V", "GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler")]
		public override unsafe void EngineInit (global::Org.Bouncycastle.X509.IX509StoreParameters? p0)
		{
			// Key for the void engineInit method.
			const string __id = "engineInit.(Lorg/bouncycastle/x509/X509StoreParameters;)V";
			var __p0 = stackalloc JniArgumentValue [1];
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Holds p0 alive past the Java call so its handle stays valid throughout.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
			GC.KeepAlive (p0);
		}
	}
}
