/*
 * Binds the Java class org/bouncycastle/jce/provider/X509StoreLDAPAttrCerts for .NET code, and
 * every member hands work across JNI to the Java object. Outbound calls to EngineInit and
 * EngineGetMatches pack their single argument, invoke the Java method through the static _members
 * table and, for EngineGetMatches, wrap the returned Java collection. Inbound calls from Java
 * reach the static n_ methods. These turn raw handles back into managed objects and call the
 * overridable C# methods, so a managed subclass can supply its own behaviour. The only shared
 * state is _members and two lazily built callback delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPAttrCerts']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/provider/X509StoreLDAPAttrCerts", DoNotGenerateAcw=true)]
	public class X509StoreLDAPAttrCerts : global::Org.Bouncycastle.X509.X509StoreSpi {
		/// <summary>
		/// Single per-type lookup table that holds the JNI class name and caches the method IDs
		/// resolved from the key strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/provider/X509StoreLDAPAttrCerts", typeof (X509StoreLDAPAttrCerts));

		/// <summary>
		/// Handle of the Java class itself, taken from the peer type held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime as the boundary between this binding and managed subclasses when it
		/// decides whether a call is virtual or direct.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper, and the ownership
		/// argument decides who frees the incoming reference.
		/// </summary>
		protected X509StoreLDAPAttrCerts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPAttrCerts']/constructor[@name='X509StoreLDAPAttrCerts' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe X509StoreLDAPAttrCerts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the base constructor already attached a Java object, so only one is
			// ever bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;
                // The local reference from StartCreateInstance is handed to SetHandle, which keeps
                // its own reference, before FinishCreateInstance runs the Java constructor.
                SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			// Invokes the "()V" constructor, now that the managed peer is registered for any
			// callbacks it makes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate once it is built, so later registrations reuse the same
		/// instance.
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
		/// Called by Java for engineGetMatches, and it maps the receiver and selector handles to
		/// managed objects with DoNotTransfer, leaving the JNI references with Java.
		/// </summary>
		static IntPtr n_EngineGetMatches_Lorg_bouncycastle_util_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPAttrCerts __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPAttrCerts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Becomes null when Java passed null.
			global::Org.Bouncycastle.Util.ISelector? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Util.ISelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden C# method and returns its collection to Java as a
			// fresh local reference.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.EngineGetMatches (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the engineInit callback, filled on the first request.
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
		/// Inbound engineInit: resolves the receiver and parameters object, then forwards to the
		/// virtual C# method.
		/// </summary>
		static void n_EngineInit_Lorg_bouncycastle_x509_X509StoreParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			X509StoreLDAPAttrCerts __this = global::Java.Lang.Object.GetObject<Org.Bouncycastle.Jce.Provider.X509StoreLDAPAttrCerts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.IX509StoreParameters? p0 = global::Java.Lang.Object.GetObject<Org.Bouncycastle.X509.IX509StoreParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EngineInit (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPAttrCerts']/method[@name='engineGetMatches' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.util.Selector']]"
		[Register ("engineGetMatches", "(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;", "GetEngineGetMatches_Lorg_bouncycastle_util_Selector_Handler")]
		public override unsafe global::System.Collections.ICollection EngineGetMatches (global::Org.Bouncycastle.Util.ISelector? p0)
		{
			// Lookup key that pairs the Java method name with its JNI signature.
			const string __id = "engineGetMatches.(Lorg/bouncycastle/util/Selector;)Ljava/util/Collection;";
			var __p0 = stackalloc JniArgumentValue [1];
			// Null maps to a zero handle; a non-null selector has to be a Java.Lang.Object,
			// otherwise the cast fails.
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java method gets its argument from the one-slot stack buffer, and __rm holds the
			// local reference it returns.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __p0);
			// Takes ownership of that local reference while wrapping it as an ICollection.
			var __rsval = global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Prevents the selector wrapper from being collected and its handle freed before the
			// call returns.
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.provider']/class[@name='X509StoreLDAPAttrCerts']/method[@name='engineInit' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509StoreParameters']]"
		[Register ("engineInit", "(Lorg/bouncycastle/x509/X509StoreParameters;)V", "GetEngineInit_Lorg_bouncycastle_x509_X509StoreParameters_Handler")]
		public override unsafe void EngineInit (global::Org.Bouncycastle.X509.IX509StoreParameters? p0)
		{
			// Method key for engineInit, which returns void.
			const string __id = "engineInit.(Lorg/bouncycastle/x509/X509StoreParameters;)V";
			var __p0 = stackalloc JniArgumentValue [1];
			__p0 [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Keeps p0 alive until after the Java call, for the same reason as in
			// EngineGetMatches.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __p0);
			GC.KeepAlive (p0);
		}
	}
}
