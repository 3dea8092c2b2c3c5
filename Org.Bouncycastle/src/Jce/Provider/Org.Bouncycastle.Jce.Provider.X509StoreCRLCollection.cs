/*
 * Exposes the Java class org/bouncycastle/jce/provider/X509StoreCRLCollection to .NET, and every
 * member forwards over JNI instead of doing the store's work itself. Calls from C# to EngineInit
 * and EngineGetMatches go out through the shared _members table, which looks up and caches the
 * Java method by name and signature. Calls that Java makes on an object backed by a managed peer
 * come back in through the static n_ methods. Their delegates come from the Get...Handler methods
 * named in the Register attributes. This class imposes no order between EngineInit and
 * EngineGetMatches, because both only forward.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreCRLCollection']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/provider/X509StoreCRLCollection", DoNotGenerateAcw=true)]
	public class X509StoreCRLCollection : global::Org.Bouncycastle.X509.X509StoreSpi {
		/// <summary>
		/// Ties the JNI class name to this managed type, and every lookup and method-ID cache used
		/// below goes through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/provider/X509StoreCRLCollection", typeof (X509StoreCRLCollection));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for, which the runtime compares with an instance's real type when it chooses how
		/// to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected X509StoreCRLCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed engineGetMatches callback, built on the first
		/// request and reused after that.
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
		/// Runs when Java calls engineGetMatches on an object with a managed peer, and both handles
		/// are mapped to managed objects without taking ownership because the JNI references belong
		/// to the caller.
		/// </summary>
		static IntPtr n_EngineGetMatches_Lorg_bouncycastle_util_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreCRLCollection __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreCRLCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 gives a null selector, which is passed on unchanged.
			global::Org.Bouncycastle.Util.ISelector? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Util.ISelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned ICollection is turned into a new local reference, and Java receives it
			// as the result.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.EngineGetMatches (p0));
		}
#pragma warning restore 0169

		static Delegate cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_;
#pragma warning disable 0169
		static Delegate GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler ()
		{
			if (cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_ == null)
				cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_);
			return cb_engineInit_Lorg_bouncycastle_x509_X509StoreParameters_;
		}

		/// <summary>
		/// Same inbound path as above for engineInit, with nothing to send back.
		/// </summary>
		static void n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreCRLCollection __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreCRLCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.IX509StoreParameters? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.X509.IX509StoreParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EngineInit (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreCRLCollection']/constructor[@name='X509StoreCRLCollection' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe X509StoreCRLCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;
                // StartCreateInstance allocates the Java object, and SetHandle takes over its
                // local reference before the Java constructor runs, so the managed peer is already
                // registered if that constructor calls back into managed code.
                SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreCRLCollection']/method[@name='engineGetMatches' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.util.Selector']]"
		[Register ("engineGetMatches", "(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;", "GetEngineGetMatches_Lorg_bouncycastle_util_Selector_Handler")]
		public override unsafe global::System.Collections.ICollection EngineGetMatches (global::Org.Bouncycastle.Util.ISelector? p0)
		{
			// The name.signature key under which _members finds and caches the Java method ID.
			const string __id = "engineGetMatches.(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;";
			var __p0 = stackalloc JniArgumentValue [1];
			// A null selector becomes a JNI null, and a non-null one must derive from
			// Java.Lang.Object or the cast throws InvalidCastException.
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// For an instance whose type is exactly this class the call is virtual; for a managed
			// subclass the runtime calls the Java implementation directly, so an override that
			// calls base does not recurse.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
			// TransferLocalRef lets the wrapper take over and later free the local reference that
			// the call returned.
			var __rsval = global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the selector wrapper reachable until the Java call ends, so its handle is not
			// released while Java still uses it.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreCRLCollection']/method[@name='engineInit' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509StoreParameters']]"
		[Register ("engineInit", "(Lorg/bouncycastle/x509/X509StoreParameters;)V", "GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler")]
		public override unsafe void EngineInit (global::Org.Bouncycastle.X509.IX509StoreParameters? p0)
		{
			// Key for the void engineInit method.
			const string __id = "engineInit.(Lorg/bouncycastle/x509/X509StoreParameters;)V";
			var __p0 = stackalloc JniArgumentValue [1];
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The argument is marshalled as in EngineGetMatches, so a null p0 reaches Java as
			// null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
			GC.KeepAlive (p0);
		}
	}
}
