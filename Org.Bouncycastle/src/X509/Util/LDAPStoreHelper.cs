/*
 * Exposes the Java LDAPStoreHelper class to managed code, with eleven query methods that each take
 * one selector and return a collection of certificates, revocation lists or certificate pairs.
 * Each public method packs its selector into a one-slot JNI argument block, calls the Java method
 * of the same name through the shared _members table, and converts the returned
 * java.util.Collection into an ICollection. Calls also run the other way: each method has a cached
 * delegate and a static n_ callback, named in its Register attribute, so a Java call on a managed
 * subclass reaches the C# override. Every peer lookup goes through the static _members field,
 * which is bound to the Java class name. An instance either wraps an existing Java handle or is
 * created from X509LDAPCertStoreParameters by the public constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']"
namespace Org.Bouncycastle.X509.Util {
	/// <summary>
	/// Binds this type to the Java class org/bouncycastle/x509/util/LDAPStoreHelper;
	/// DoNotGenerateAcw=true means no Java callable wrapper is emitted for it, because the Java
	/// class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/x509/util/LDAPStoreHelper", DoNotGenerateAcw=true)]
	public class LDAPStoreHelper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java LDAPStoreHelper. It is read from _members on each access
		/// rather than stored in a field of its own, and the new modifier hides the inherited
		/// class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so method lookups by name and signature
		/// resolve against LDAPStoreHelper and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding level stands for. Both values come from _members, so they
		/// always agree with the class name passed when _members was created.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides who owns javaReference:
		/// TransferLocalRef lets the wrapper take over and later release a local reference, and
		/// DoNotTransfer leaves the caller's reference alone.
		/// </summary>
		protected LDAPStoreHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/constructor[@name='LDAPStoreHelper' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.jce.X509LDAPCertStoreParameters']]"
		[Register (".ctor", "(Lorg/bouncycastle/jce/X509LDAPCertStoreParameters;)V", "")]
		public unsafe LDAPStoreHelper (global::Org.Bouncycastle.Jce.X509LDAPCertStoreParameters p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero Handle here means a peer was
			// already bound while the base was being constructed. The constructor then returns
			// without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			// One argument slot, matching the single parameter in the JNI signature. The block
			// lives for this stack frame, which covers both the Start and Finish calls below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent as IntPtr.Zero, which Java receives as a null reference; how the
			// Java constructor treats null is decided on the Java side.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Passing this.GetType() rather than typeof(LDAPStoreHelper) lets a managed subclass
			// be created as its own type. The signature string has to match the one in the
			// Register attribute above.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/jce/X509LDAPCertStoreParameters;)V", this.GetType (), __args);
			// Takes over the local reference returned by StartCreateInstance and binds it as this
			// object's handle. FinishCreateInstance must come after this step, because it works on
			// the instance bound here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments. The order Start,
			// SetHandle, Finish must be kept.
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/jce/X509LDAPCertStoreParameters;)V", this, __args);
			// Keeps p0 reachable until the Java call has returned. Without it, p0 could be
			// collected and finalized after its handle was copied into __args, leaving Java with a
			// released reference.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAACertificates. It stays null until
		/// the connector below first builds it and is reused after that.
		/// </summary>
		static Delegate cb_getAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named by the third argument of the Register attribute on
		/// GetAACertificates. The runtime finds it by that exact string, so renaming it without
		/// updating the attribute breaks registration.
		/// </summary>
		static Delegate GetGetAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_Handler ()
		{
			// Builds the delegate on first use. The cast fixes its shape to that of
			// n_GetAACertificates, three IntPtr parameters and an IntPtr return, and
			// JNINativeWrapper.CreateDelegate wraps it so a managed exception is passed back to
			// Java instead of crossing the JNI boundary unhandled.
			if (cb_getAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ == null)
				cb_getAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_);
			return cb_getAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_;
		}

		/// <summary>
		/// Called from Java with raw JNI references. native__this is the Java object whose managed
		/// peer is wanted, and native_p0 is the selector argument; both belong to the Java caller.
		/// </summary>
		static IntPtr n_GetAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, because the references belong to the calling JNI frame and must not
			// be released here. The ! asserts that the peer of this exists.
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The selector is looked up the same way. The variable is declared nullable, so a null
			// native_p0 is passed on to the managed method as null.
			global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a C# override in a subclass runs. ToLocalJniHandle turns the
			// returned ICollection into a local JNI reference, which becomes the Java method's
			// return value.
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetAACertificates (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getAACertificates' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509AttributeCertStoreSelector']]"
		[Register ("getAACertificates", "(Lorg/bouncycastle/x509/X509AttributeCertStoreSelector;)Ljava/util/Collection;", "GetGetAACertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetAACertificates (global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector? p0)
		{
			// Lookup key made of the Java method name and its JNI signature joined by a dot;
			// _members resolves the method from it. Everything after the dot must match the
			// signature in the Register attribute.
			const string __id = "getAACertificates.(Lorg/bouncycastle/x509/X509AttributeCertStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Calls getAACertificates on this object's Java handle with the single argument. A
			// Java exception raised by the call comes back as a managed exception, so later lines
			// do not run.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the converter, which owns it
			// from then on. The return type allows null for the case where Java returns null.
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Same reason as in the constructor: p0 must stay alive until the Java call is
			// complete, and the call has now returned.
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getAttributeAuthorityRevocationLists, created lazily by the
		/// connector below just as the one for getAACertificates is.
		/// </summary>
		static Delegate cb_getAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears verbatim in the Register attribute of
		/// GetAttributeAuthorityRevocationLists; the two must change together.
		/// </summary>
		static Delegate GetGetAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler ()
		{
			if (cb_getAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ == null)
				cb_getAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_);
			return cb_getAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getAttributeAuthorityRevocationLists. It differs from the
		/// getAACertificates callback only in the selector type it looks up, X509CRLStoreSelector.
		/// </summary>
		static IntPtr n_GetAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CRLStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A C# override, if any, gives the result; the collection it returns goes back to Java
			// as a fresh local reference.
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetAttributeAuthorityRevocationLists (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getAttributeAuthorityRevocationLists' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CRLStoreSelector']]"
		[Register ("getAttributeAuthorityRevocationLists", "(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;", "GetGetAttributeAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetAttributeAuthorityRevocationLists (global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0)
		{
			// For example, this key splits into the name getAttributeAuthorityRevocationLists and
			// the signature (Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;,
			// meaning one selector argument and a Collection result.
			const string __id = "getAttributeAuthorityRevocationLists.(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is cast to Java.Lang.Object before Handle is read, the same as for every
			// X509CRLStoreSelector and X509CertStoreSelector argument in this type. The null test
			// runs first, so a null selector is still sent as IntPtr.Zero.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java collection is wrapped as an ICollection; the wrapper owns the
			// local reference from here on.
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getAttributeCertificateAttributes; it shares the
		/// X509AttributeCertStoreSelector argument type with getAACertificates.
		/// </summary>
		static Delegate cb_getAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_Handler ()
		{
			// Lazy creation: the delegate is built only the first time the runtime asks for this
			// connector.
			if (cb_getAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ == null)
				cb_getAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_);
			return cb_getAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getAttributeCertificateAttributes; the references it receives
		/// stay owned by the Java caller.
		/// </summary>
		static IntPtr n_GetAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed method's result goes back to Java as a new local reference; a null
			// collection is passed to the converter as is.
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetAttributeCertificateAttributes (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getAttributeCertificateAttributes' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509AttributeCertStoreSelector']]"
		[Register ("getAttributeCertificateAttributes", "(Lorg/bouncycastle/x509/X509AttributeCertStoreSelector;)Ljava/util/Collection;", "GetGetAttributeCertificateAttributes_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetAttributeCertificateAttributes (global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector? p0)
		{
			// Key for getAttributeCertificateAttributes. The signature part after the dot must
			// match the Register attribute above, or the method lookup fails.
			const string __id = "getAttributeCertificateAttributes.(Lorg/bouncycastle/x509/X509AttributeCertStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Here Handle is read straight from p0 without a cast, as with the other
			// X509AttributeCertStoreSelector arguments; null becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the Java collection result and takes over its local reference.
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getAttributeCertificateRevocationLists, filled on first
		/// request by the connector below.
		/// </summary>
		static Delegate cb_getAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler ()
		{
			if (cb_getAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ == null)
				cb_getAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_);
			return cb_getAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getAttributeCertificateRevocationLists; it looks up an
		/// X509CRLStoreSelector, as the other revocation list callbacks do.
		/// </summary>
		static IntPtr n_GetAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CRLStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call lets a subclass supply its own revocation lists; the result is
			// returned to Java as a local reference.
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetAttributeCertificateRevocationLists (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getAttributeCertificateRevocationLists' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CRLStoreSelector']]"
		[Register ("getAttributeCertificateRevocationLists", "(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;", "GetGetAttributeCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetAttributeCertificateRevocationLists (global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0)
		{
			// Key for getAttributeCertificateRevocationLists: the method name, a dot, then the JNI
			// signature taking one X509CRLStoreSelector and returning Collection.
			const string __id = "getAttributeCertificateRevocationLists.(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the selector reachable across the Java call just made.
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getAttributeDescriptorCertificates, built by the connector
		/// below on first use.
		/// </summary>
		static Delegate cb_getAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_Handler ()
		{
			// The delegate is created only while the field is still null, and the stored instance
			// is returned from then on.
			if (cb_getAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ == null)
				cb_getAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_);
			return cb_getAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getAttributeDescriptorCertificates, following the same lookup,
		/// call and convert steps as the other callbacks.
		/// </summary>
		static IntPtr n_GetAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetAttributeDescriptorCertificates (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getAttributeDescriptorCertificates' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509AttributeCertStoreSelector']]"
		[Register ("getAttributeDescriptorCertificates", "(Lorg/bouncycastle/x509/X509AttributeCertStoreSelector;)Ljava/util/Collection;", "GetGetAttributeDescriptorCertificates_Lorg_bouncycastle_x509_X509AttributeCertStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetAttributeDescriptorCertificates (global::Org.Bouncycastle.X509.X509AttributeCertStoreSelector? p0)
		{
			// Key for getAttributeDescriptorCertificates, whose selector type is
			// X509AttributeCertStoreSelector.
			const string __id = "getAttributeDescriptorCertificates.(Lorg/bouncycastle/x509/X509AttributeCertStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Java collection; the return type allows null.
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getAuthorityRevocationLists.
		/// </summary>
		static Delegate cb_getAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler ()
		{
			if (cb_getAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ == null)
				cb_getAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_);
			return cb_getAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getAuthorityRevocationLists; the selector reference is
		/// borrowed, not owned.
		/// </summary>
		static IntPtr n_GetAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CRLStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetAuthorityRevocationLists (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getAuthorityRevocationLists' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CRLStoreSelector']]"
		[Register ("getAuthorityRevocationLists", "(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;", "GetGetAuthorityRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetAuthorityRevocationLists (global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0)
		{
			// Key for getAuthorityRevocationLists; the descriptor after the dot takes an
			// X509CRLStoreSelector and returns Collection.
			const string __id = "getAuthorityRevocationLists.(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Cast through Java.Lang.Object as for the other CRL selectors; a null selector
			// becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getCACertificates, which takes an X509CertStoreSelector.
		/// </summary>
		static Delegate cb_getCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_Handler ()
		{
			if (cb_getCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_ == null)
				cb_getCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_);
			return cb_getCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getCACertificates; it looks up an X509CertStoreSelector peer
		/// for the argument.
		/// </summary>
		static IntPtr n_GetCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CertStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CertStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override of GetCACertificates runs here, and its collection is converted
			// to a local reference for Java.
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetCACertificates (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getCACertificates' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CertStoreSelector']]"
		[Register ("getCACertificates", "(Lorg/bouncycastle/x509/X509CertStoreSelector;)Ljava/util/Collection;", "GetGetCACertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetCACertificates (global::Org.Bouncycastle.X509.X509CertStoreSelector? p0)
		{
			// Key for getCACertificates with the X509CertStoreSelector signature.
			const string __id = "getCACertificates.(Lorg/bouncycastle/x509/X509CertStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// X509CertStoreSelector arguments are cast to Java.Lang.Object before Handle is read,
			// as in GetUserCertificates.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getCertificateRevocationLists.
		/// </summary>
		static Delegate cb_getCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler ()
		{
			if (cb_getCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ == null)
				cb_getCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_);
			return cb_getCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getCertificateRevocationLists; its steps match the other CRL
		/// callbacks.
		/// </summary>
		static IntPtr n_GetCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CRLStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetCertificateRevocationLists (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getCertificateRevocationLists' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CRLStoreSelector']]"
		[Register ("getCertificateRevocationLists", "(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;", "GetGetCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetCertificateRevocationLists (global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0)
		{
			// Key for getCertificateRevocationLists; it must match the signature registered above.
			const string __id = "getCertificateRevocationLists.(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java collection becomes an ICollection that owns its local reference.
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getCrossCertificatePairs, the only method here that takes
		/// an X509CertPairStoreSelector.
		/// </summary>
		static Delegate cb_getCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_Handler ()
		{
			if (cb_getCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_ == null)
				cb_getCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_);
			return cb_getCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getCrossCertificatePairs; it looks up an
		/// X509CertPairStoreSelector peer for the argument.
		/// </summary>
		static IntPtr n_GetCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CertPairStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CertPairStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetCrossCertificatePairs (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getCrossCertificatePairs' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CertPairStoreSelector']]"
		[Register ("getCrossCertificatePairs", "(Lorg/bouncycastle/x509/X509CertPairStoreSelector;)Ljava/util/Collection;", "GetGetCrossCertificatePairs_Lorg_bouncycastle_x509_X509CertPairStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetCrossCertificatePairs (global::Org.Bouncycastle.X509.X509CertPairStoreSelector? p0)
		{
			// Key for getCrossCertificatePairs with the X509CertPairStoreSelector signature.
			const string __id = "getCrossCertificatePairs.(Lorg/bouncycastle/x509/X509CertPairStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle is read directly from the pair selector without a cast; null becomes
			// IntPtr.Zero.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getDeltaCertificateRevocationLists.
		/// </summary>
		static Delegate cb_getDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler ()
		{
			if (cb_getDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ == null)
				cb_getDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_);
			return cb_getDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getDeltaCertificateRevocationLists, one of the five callbacks
		/// that take an X509CRLStoreSelector.
		/// </summary>
		static IntPtr n_GetDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CRLStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetDeltaCertificateRevocationLists (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getDeltaCertificateRevocationLists' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CRLStoreSelector']]"
		[Register ("getDeltaCertificateRevocationLists", "(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;", "GetGetDeltaCertificateRevocationLists_Lorg_bouncycastle_x509_X509CRLStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetDeltaCertificateRevocationLists (global::Org.Bouncycastle.X509.X509CRLStoreSelector? p0)
		{
			// Key for getDeltaCertificateRevocationLists; the name before the dot is the Java
			// method name, not the C# one.
			const string __id = "getDeltaCertificateRevocationLists.(Lorg/bouncycastle/x509/X509CRLStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getUserCertificates, the second method that takes an
		/// X509CertStoreSelector.
		/// </summary>
		static Delegate cb_getUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_;
#pragma warning disable 0169
		static Delegate GetGetUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_Handler ()
		{
			if (cb_getUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_ == null)
				cb_getUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_);
			return cb_getUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_;
		}

		/// <summary>
		/// Java-to-managed entry for getUserCertificates; both references are borrowed from the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Bouncycastle.X509.Util.LDAPStoreHelper __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.Util.LDAPStoreHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Bouncycastle.X509.X509CertStoreSelector? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.X509.X509CertStoreSelector> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed GetUserCertificates, including any override, and returns its
			// collection to Java as a local reference.
			IntPtr __ret = JavaCollection.ToLocalJniHandle (__this.GetUserCertificates (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.x509.util']/class[@name='LDAPStoreHelper']/method[@name='getUserCertificates' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.x509.X509CertStoreSelector']]"
		[Register ("getUserCertificates", "(Lorg/bouncycastle/x509/X509CertStoreSelector;)Ljava/util/Collection;", "GetGetUserCertificates_Lorg_bouncycastle_x509_X509CertStoreSelector_Handler")]
		public virtual unsafe global::System.Collections.ICollection? GetUserCertificates (global::Org.Bouncycastle.X509.X509CertStoreSelector? p0)
		{
			// Key for getUserCertificates; it must match the signature in the Register attribute
			// above.
			const string __id = "getUserCertificates.(Lorg/bouncycastle/x509/X509CertStoreSelector;)Ljava/util/Collection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the Java collection result; the converter owns the local reference from here
			// on.
			global::System.Collections.ICollection? __result = JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Shared member table for the whole type, keyed by the Java class name and tied to
		/// typeof(LDAPStoreHelper). The class handle, the constructor and all eleven method calls
		/// resolve through it, so the class name here must match the one in the type's Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/x509/util/LDAPStoreHelper", typeof (LDAPStoreHelper));
	}
}
