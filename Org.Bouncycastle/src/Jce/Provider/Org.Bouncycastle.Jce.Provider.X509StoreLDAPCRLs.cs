/*
 * Provides a .NET wrapper over the Java class org/bouncycastle/jce/provider/X509StoreLDAPCRLs, and
 * its two operations run entirely in Java. EngineInit and EngineGetMatches marshal one argument
 * into a stack buffer, call the matching Java method through _members and unmarshal any result.
 * When Java invokes those methods on an object whose peer is managed, control enters through the
 * n_ methods. They rebuild managed objects from the handles and call the C# overrides. Handler
 * getters build those callback delegates on demand, and the Register attributes name those getters
 * so the runtime can find them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCRLs']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/provider/X509StoreLDAPCRLs", DoNotGenerateAcw=true)]
	public class X509StoreLDAPCRLs : global::Org.Bouncycastle.X509.X509StoreSpi {
		/// <summary>
		/// Static peer-members table for this type, shared by the constructor, both outbound calls
		/// and the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/provider/X509StoreLDAPCRLs", typeof (X509StoreLDAPCRLs));

		/// <summary>
		/// JNI reference to the Java class, read from the peer type in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class and managed type mark the end of this binding, for
		/// choosing virtual or direct dispatch on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; with JniHandleOwnership the caller says whether this
		/// object adopts the reference.
		/// </summary>
		protected X509StoreLDAPCRLs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the engineGetMatches callback, built once by the getter below and kept for
		/// reuse.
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
		/// Entry point for Java calls to engineGetMatches, and DoNotTransfer is used because the
		/// incoming references stay owned by the JNI caller.
		/// </summary>
		static IntPtr n_EngineGetMatches_Lorg_bouncycastle_util_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPCRLs __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPCRLs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null selector that goes on to EngineGetMatches as is.
			global::Org.Bouncycastle.Util.ISelector? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Util.ISelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the C# result into a local JNI reference that becomes Java's return value.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.EngineGetMatches (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the engineInit callback, created the first time the runtime asks for it.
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
		/// Handles Java calls to engineInit by resolving both handles and invoking the C# method,
		/// which returns nothing.
		/// </summary>
		static void n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPCRLs __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPCRLs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.IX509StoreParameters? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.X509.IX509StoreParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EngineInit (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCRLs']/constructor[@name='X509StoreLDAPCRLs' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe X509StoreLDAPCRLs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java object is already bound, so the wrapper never gets a second
			// one.
			if (Handle != IntPtr.Zero)
				return;
                // Allocation comes before SetHandle and SetHandle before the constructor call, so
                // this peer is known to the runtime while the Java constructor runs.
                SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			// Completes construction by running the Java "()V" constructor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCRLs']/method[@name='engineGetMatches' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.util.Selector']]"
		[Register ("engineGetMatches", "(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;", "GetEngineGetMatches_Lorg_bouncycastle_util_Selector_Handler")]
		public override unsafe global::System.Collections.ICollection EngineGetMatches (global::Org.Bouncycastle.Util.ISelector? p0)
		{
			// Name-plus-signature key that _members uses to resolve and cache the method ID.
			const string __id = "engineGetMatches.(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;";
			var __p0 = stackalloc JniArgumentValue [1];
			// Null becomes a zero handle, and any other selector is cast to Java.Lang.Object,
			// which throws if it is not one.
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method with the one-element argument array and receives a local
			// reference to the result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
			// Adopts that local reference and exposes the Java collection as an ICollection.
			var __rsval = global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable through the call so its Java handle cannot be freed early.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPCRLs']/method[@name='engineInit' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509StoreParameters']]"
		[Register ("engineInit", "(Lorg/bouncycastle/x509/X509StoreParameters;)V", "GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler")]
		public override unsafe void EngineInit (global::Org.Bouncycastle.X509.IX509StoreParameters? p0)
		{
			// Key for engineInit, which has a void return.
			const string __id = "engineInit.(Lorg/bouncycastle/x509/X509StoreParameters;)V";
			var __p0 = stackalloc JniArgumentValue [1];
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Forwards p0 as a JNI argument; Java sees null when p0 is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
			GC.KeepAlive (p0);
		}
	}
}
