/*
 * Wraps a Java campaign details object so managed code can create one and read or write its three
 * values: a campaign hash string, a variant id string and a nullable java.lang.Boolean render
 * flag. Each property forwards to the Java getter or setter through the shared _members cache,
 * converting strings and objects across JNI and releasing local references afterwards. The static
 * n_ methods carry calls the other way: Java reaches them through the delegates their
 * Get...Handler methods return, they look up the managed peer and call the virtual property, so an
 * override in a managed subclass can answer Java's call.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/CampaignDetails", DoNotGenerateAcw=true)]
	public class CampaignDetails : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class held by _members, for code that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own _members so base Java.Lang.Object calls resolve methods against
		/// the CampaignDetails Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this binding declares; the runtime compares an instance's actual type against them to
		/// choose between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that wraps a Java object which already exists; transfer says
		/// whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected CampaignDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/constructor[@name='CampaignDetails' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public unsafe CampaignDetails (string campaignHash, string variantId, global::Java.Lang.Boolean render) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object came first and this managed peer is being
			// attached to it, so creating a second Java object here would leave two Java objects
			// behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, which the finally block deletes whether or
			// not construction throws.
			IntPtr native_campaignHash = JNIEnv.NewString (campaignHash);
			IntPtr native_variantId = JNIEnv.NewString (variantId);
			try {
				// The stack-allocated argument slots follow the order of the JNI signature: hash,
				// variant id, render.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_campaignHash);
				__args [1] = new JniArgumentValue (native_variantId);
				// A null render is sent as a zero handle, which Java receives as null; otherwise
				// the Boolean wrapper's own handle is passed.
				__args [2] = new JniArgumentValue ((render == null) ? IntPtr.Zero : ((global::Java.Lang.Object) render).Handle);
				// GetType() is passed so a managed subclass gets an instance of its own Java
				// class, which StartCreateInstance may only allocate; SetHandle must adopt the
				// returned local reference before FinishCreateInstance, which needs the handle on
				// this to run the Java constructor in that case.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignHash);
				JNIEnv.DeleteLocalRef (native_variantId);
				// Keeps the render wrapper reachable until the JNI calls have finished, so its
				// handle cannot be released while Java still uses it.
				global::System.GC.KeepAlive (render);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getCampaignHash; stays null until
		/// GetGetCampaignHashHandler first runs.
		/// </summary>
		static Delegate cb_getCampaignHash;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the CampaignHash getter; builds the JNINativeWrapper
		/// delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetCampaignHashHandler ()
		{
			if (cb_getCampaignHash == null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Runs when Java calls getCampaignHash on a managed subclass: finds the managed peer
		/// without taking over Java's reference, reads the virtual property and returns a new local
		/// string reference that JNI passes back to Java.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CampaignHash);
		}

		static Delegate cb_setCampaignHash_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCampaignHash_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHash_Ljava_lang_String_ == null)
				cb_setCampaignHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaignHash_Ljava_lang_String_);
			return cb_setCampaignHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument, which still belongs to the caller, into a managed
		/// string and assigns it through the virtual property so a subclass setter runs.
		/// </summary>
		static void n_SetCampaignHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string campaignHash = JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHash = campaignHash;
		}
#pragma warning restore 0169

		/// <summary>
		/// No managed field backs this property, so every read and write crosses JNI to the Java
		/// object.
		/// </summary>
		public virtual unsafe string CampaignHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/method[@name='getCampaignHash' and count(parameter)=0]"
			[Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				// The key "name.signature" picks the cached Java method ID; TransferLocalRef lets
				// GetString delete the returned local reference once it has made the managed
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaignHash.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/method[@name='setCampaignHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
			set {
				// The local string reference is deleted in finally even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCampaignHash.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getRender, built lazily by GetGetRenderHandler.
		/// </summary>
		static Delegate cb_getRender;
#pragma warning disable 0169
		static Delegate GetGetRenderHandler ()
		{
			if (cb_getRender == null)
				cb_getRender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRender);
			return cb_getRender;
		}

		/// <summary>
		/// Returns a fresh local reference to the Boolean, or a zero handle when Render is null.
		/// </summary>
		static IntPtr n_GetRender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Render);
		}

		static Delegate cb_setRender_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetRender_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRender_Ljava_lang_Boolean_ == null)
				cb_setRender_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRender_Ljava_lang_Boolean_);
			return cb_setRender_Ljava_lang_Boolean_;
		}

		static void n_SetRender_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_render)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle without taking it over; a zero handle gives a null
			// Boolean, which is then assigned as is.
			global::Java.Lang.Boolean render = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_render, JniHandleOwnership.DoNotTransfer);
			__this.Render = render;
		}
#pragma warning restore 0169

		/// <summary>
		/// Render is a java.lang.Boolean object rather than a bool, so it has three states: null,
		/// true and false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean Render {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/method[@name='getRender' and count(parameter)=0]"
			[Register ("getRender", "()Ljava/lang/Boolean;", "GetGetRenderHandler")]
			get {
				// GetObject may hand back an existing managed wrapper for the same Java object;
				// TransferLocalRef lets it release the local reference the call returned.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRender.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/method[@name='setRender' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setRender", "(Ljava/lang/Boolean;)V", "GetSetRender_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No new local reference is made here, so the finally block only keeps the
					// wrapper alive until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRender.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getVariantId, built lazily by
		/// GetGetVariantIdHandler.
		/// </summary>
		static Delegate cb_getVariantId;
#pragma warning disable 0169
		static Delegate GetGetVariantIdHandler ()
		{
			if (cb_getVariantId == null)
				cb_getVariantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariantId);
			return cb_getVariantId;
		}

		static IntPtr n_GetVariantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local string reference; JNI hands it back to Java as the result.
			return JNIEnv.NewString (__this.VariantId);
		}

		static Delegate cb_setVariantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVariantId_Ljava_lang_String_Handler ()
		{
			if (cb_setVariantId_Ljava_lang_String_ == null)
				cb_setVariantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVariantId_Ljava_lang_String_);
			return cb_setVariantId_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the CampaignHash setter callback: borrow Java's string, convert it, assign
		/// through the virtual property.
		/// </summary>
		static void n_SetVariantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variantId)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string variantId = JNIEnv.GetString (native_variantId, JniHandleOwnership.DoNotTransfer);
			__this.VariantId = variantId;
		}
#pragma warning restore 0169

		public virtual unsafe string VariantId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/method[@name='getVariantId' and count(parameter)=0]"
			[Register ("getVariantId", "()Ljava/lang/String;", "GetGetVariantIdHandler")]
			get {
				// As with CampaignHash, the returned local reference is released by GetString
				// after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVariantId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CampaignDetails']/method[@name='setVariantId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVariantId", "(Ljava/lang/String;)V", "GetSetVariantId_Ljava_lang_String_Handler")]
			set {
				// The local string reference is freed in finally whether or not the Java call
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVariantId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class JNI cache built from the Java class name and this managed type; class_ref, the
		/// constructors and every property resolve the Java class and method IDs through it and
		/// reuse them across calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/CampaignDetails", typeof (CampaignDetails));
	}
}
