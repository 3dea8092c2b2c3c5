/*
 * Exposes the Java class org/bouncycastle/jce/provider/X509StoreLDAPCerts to C#, with each member
 * forwarding across JNI rather than implementing logic. EngineGetMatches sends a selector to Java
 * and wraps the returned Java collection, and EngineInit sends a parameters object and returns
 * nothing. Both use the static _members table to resolve methods. When Java invokes these methods
 * on a managed peer, the calls arrive through the n_ methods, whose delegates are created lazily
 * by the handler getters named in the Register attributes. The two constructors either create a
 * fresh Java object or wrap one that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCerts']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/provider/X509StoreLDAPCerts", DoNotGenerateAcw=true)]
	public class X509StoreLDAPCerts : global::Org.Bouncycastle.X509.X509StoreSpi {
		/// <summary>
		/// Per-type JNI metadata shared by every member here; it carries the Java class name and
		/// caches method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/provider/X509StoreLDAPCerts", typeof (X509StoreLDAPCerts));

		/// <summary>
		/// Handle of the Java class, read through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identify this binding's Java class and managed type to the runtime so it can tell a
		/// direct instance from a managed subclass when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that exists already, and the ownership flag decides whether this
		/// instance takes over the JNI reference.
		/// </summary>
		protected X509StoreLDAPCerts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stores the engineGetMatches callback delegate after the getter first builds it.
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
		/// Called from Java for engineGetMatches, and it maps handles to managed objects with
		/// DoNotTransfer because Java keeps ownership of those references.
		/// </summary>
		static IntPtr n_EngineGetMatches_Lorg_bouncycastle_util_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPCerts __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPCerts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The selector is null when Java passed null.
			global::Org.Bouncycastle.Util.ISelector? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Util.ISelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the C# collection to Java wrapped in a new local reference.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.EngineGetMatches (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores the engineInit callback delegate once built.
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
		/// Called from Java for engineInit; it resolves the arguments and forwards to the C#
		/// method.
		/// </summary>
		static void n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPCerts __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPCerts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.IX509StoreParameters? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.X509.IX509StoreParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EngineInit (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCerts']/constructor[@name='X509StoreLDAPCerts' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe X509StoreLDAPCerts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already bound Java object in place instead of creating another.
			if (Handle != IntPtr.Zero)
				return;
                // The new Java object's local reference is adopted by SetHandle before the
                // constructor runs, so the managed peer exists for any callbacks during
                // construction.
                SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			// Invokes the Java "()V" constructor on the allocated object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCerts']/method[@name='engineGetMatches' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.util.Selector']]"
		[Register ("engineGetMatches", "(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;", "GetEngineGetMatches_Lorg_bouncycastle_util_Selector_Handler")]
		public override unsafe global::System.Collections.ICollection EngineGetMatches (global::Org.Bouncycastle.Util.ISelector? p0)
		{
			// Name and JNI signature that _members resolves to a cached method ID.
			const string __id = "engineGetMatches.(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;";
			var __p0 = stackalloc JniArgumentValue [1];
			// A null selector is passed as a zero handle, and a non-null one must be a
			// Java.Lang.Object or the cast throws.
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method and gets a local reference to its returned collection.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
			// Adopts that local reference and presents the collection as an ICollection.
			var __rsval = global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Ensures p0's wrapper outlives the Java call so the handle stays valid.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCerts']/method[@name='engineInit' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509StoreParameters']]"
		[Register ("engineInit", "(Lorg/bouncycastle/x509/X509StoreParameters;)V", "GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler")]
		public override unsafe void EngineInit (global::Org.Bouncycastle.X509.IX509StoreParameters? p0)
		{
			// Key for the engineInit method, which returns void.
			const string __id = "engineInit.(Lorg/bouncycastle/x509/X509StoreParameters;)V";
			var __p0 = stackalloc JniArgumentValue [1];
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Keeps p0 reachable until the Java call has returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
			GC.KeepAlive (p0);
		}
	}
}
