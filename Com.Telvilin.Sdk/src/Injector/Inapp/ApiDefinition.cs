/*
 * Wraps a Java object that implements the com.telvilin.sdk IInAppOperationsManager interface so
 * managed code can call it through JNI, and lets Java call back into a managed implementation of
 * the same interface. Outgoing calls look up a JNI method ID on the object's runtime class, cache
 * it, pack the arguments into a JValue array and invoke the Java method on Handle. Incoming calls
 * arrive at the static n_ methods as raw JNI handles, which are wrapped without taking ownership
 * and passed to the managed interface method. The constructor must capture the class reference
 * before any method call, and Dispose releases it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Com.Telvilin.Sdk;
using Com.Telvilin.Sdk.Event;
using Com.Telvilin.Sdk.Injector;
using Com.Telvilin.Sdk.Injector.Inapp;
namespace Com.Telvilin.Sdk.Injector.Inapp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='IInAppOperationsManager']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/IInAppOperationsManager", DoNotGenerateAcw=true)]
	internal class IInAppOperationsManagerInvoker : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager {

		/// <summary>
		/// Peer metadata keyed by the Java interface name and shared by all instances;
		/// java_class_ref and JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/IInAppOperationsManager", typeof (IInAppOperationsManagerInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of any implementing class; Validate tests
		/// incoming objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, so every
		/// GetMethodID lookup resolves against the implementing class. It is set once in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete runtime class captured in class_ref rather than the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer states whether the caller's reference
		/// is handed over or left with the caller.
		/// </summary>
		public static new global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle that does not implement the
		/// interface fails with InvalidCastException, naming its real Java class, before any
		/// wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.telvilin.sdk.injector.inapp.IInAppOperationsManager'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes it, so a
		/// second Dispose call does not delete the same reference twice; base cleanup runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppOperationsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so later method calls can use it, and
			// the local one is freed at once so it does not occupy a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Entry point for Java calling checkAvailableInApps on a managed implementation. Both
		/// handles are wrapped with DoNotTransfer because Java still owns them; a null Java Boolean
		/// reaches the managed method as null.
		/// </summary>
		static void n_CheckAvailableInApps_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckAvailableInApps (p0);
		}

		/// <summary>
		/// Delegate wrapping the n_ method, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_checkAvailableInApps_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate the first time it is asked for and returns the cached
		/// one on later calls. PPL_V describes two pointers for env and this, one object argument
		/// and a void result.
		/// </summary>
		static Delegate GetCheckAvailableInApps_Ljava_lang_Boolean_Handler ()
		{
			if (cb_checkAvailableInApps_Ljava_lang_Boolean_ == null)
				cb_checkAvailableInApps_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckAvailableInApps_Ljava_lang_Boolean_);
			return cb_checkAvailableInApps_Ljava_lang_Boolean_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet, so the first
		/// call pays for GetMethodID and later calls reuse it.
		/// </summary>
		IntPtr id_checkAvailableInApps_Ljava_lang_Boolean_;
		public unsafe void CheckAvailableInApps (global::Java.Lang.Boolean? p0)
		{
			if (id_checkAvailableInApps_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_checkAvailableInApps_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "checkAvailableInApps", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as a zero handle, which Java receives as a null Boolean.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The JValue buffer is stack-allocated and valid only inside this method, which is
			// enough because CallVoidMethod finishes with it before returning.
			JNIEnv.CallVoidMethod (  Handle, id_checkAvailableInApps_Ljava_lang_Boolean_, __args);
		}

		/// <summary>
		/// Java-to-managed path for checkMatchingCampaigns; the Event handle is wrapped without
		/// taking ownership and may arrive as null.
		/// </summary>
		static void n_CheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Event.Event? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckMatchingCampaigns (p0);
		}

		static Delegate cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_;
#pragma warning disable 0169
		static Delegate GetCheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_Handler ()
		{
			if (cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ == null)
				cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_);
			return cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_;
		}
#pragma warning restore 0169

		IntPtr id_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_;
		/// <summary>
		/// Sends the Event's handle, or a zero handle when p0 is null, to the Java
		/// checkMatchingCampaigns method.
		/// </summary>
		public unsafe void CheckMatchingCampaigns (global::Com.Telvilin.Sdk.Event.Event? p0)
		{
			if (id_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ == IntPtr.Zero)
				id_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ = JNIEnv.GetMethodID (class_ref, "checkMatchingCampaigns", "(Lcom/telvilin/sdk/event/Event;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (  Handle, id_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_, __args);
		}

		/// <summary>
		/// Calls the managed implementation and returns its Boolean as a new local JNI handle,
		/// which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_IsCampaignShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsCampaignShown ());
		}

		static Delegate cb_isCampaignShown;
#pragma warning disable 0169
		static Delegate GetIsCampaignShownHandler ()
		{
			if (cb_isCampaignShown == null)
				cb_isCampaignShown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsCampaignShown);
			return cb_isCampaignShown;
		}
#pragma warning restore 0169

		IntPtr id_isCampaignShown;
		public unsafe global::Java.Lang.Boolean IsCampaignShown ()
		{
			if (id_isCampaignShown == IntPtr.Zero)
				id_isCampaignShown = JNIEnv.GetMethodID (class_ref, "isCampaignShown", "()Ljava/lang/Boolean;");
			// CallObjectMethod returns a local reference. TransferLocalRef gives that reference to
			// the returned wrapper, which then owns it, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (  Handle, id_isCampaignShown), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Java-to-managed path for registerInAppListener; the listener handle is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_RegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterInAppListener (p0);
		}

		static Delegate cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_;
#pragma warning disable 0169
		static Delegate GetRegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_Handler ()
		{
			if (cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ == null)
				cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_);
			return cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_;
		}
#pragma warning restore 0169

		IntPtr id_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_;
		/// <summary>
		/// Passes the listener's handle to Java, or a zero handle when p0 is null.
		/// </summary>
		public unsafe void RegisterInAppListener (global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener? p0)
		{
			if (id_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ == IntPtr.Zero)
				id_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ = JNIEnv.GetMethodID (class_ref, "registerInAppListener", "(Lcom/telvilin/sdk/injector/inapp/OnInAppListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (  Handle, id_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_, __args);
		}

		/// <summary>
		/// Java-to-managed path for removeInAppListener; it has no arguments, so its delegate type
		/// is PP_V.
		/// </summary>
		static void n_RemoveInAppListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveInAppListener ();
		}

		static Delegate cb_removeInAppListener;
#pragma warning disable 0169
		static Delegate GetRemoveInAppListenerHandler ()
		{
			if (cb_removeInAppListener == null)
				cb_removeInAppListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveInAppListener);
			return cb_removeInAppListener;
		}
#pragma warning restore 0169

		IntPtr id_removeInAppListener;
		public unsafe void RemoveInAppListener ()
		{
			if (id_removeInAppListener == IntPtr.Zero)
				id_removeInAppListener = JNIEnv.GetMethodID (class_ref, "removeInAppListener", "()V");
			// No argument array is built because the Java method takes no parameters.
			JNIEnv.CallVoidMethod (  Handle, id_removeInAppListener);
		}

		/// <summary>
		/// Java-to-managed path for setCampaignIsShown; a null Java Boolean is forwarded as null.
		/// </summary>
		static void n_SetCampaignIsShown_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCampaignIsShown (p0);
		}

		static Delegate cb_setCampaignIsShown_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetCampaignIsShown_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCampaignIsShown_Ljava_lang_Boolean_ == null)
				cb_setCampaignIsShown_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignIsShown_Ljava_lang_Boolean_);
			return cb_setCampaignIsShown_Ljava_lang_Boolean_;
		}
#pragma warning restore 0169

		IntPtr id_setCampaignIsShown_Ljava_lang_Boolean_;
		/// <summary>
		/// Sends the Boolean object's handle, or a zero handle for null, to the Java
		/// setCampaignIsShown method.
		/// </summary>
		public unsafe void SetCampaignIsShown (global::Java.Lang.Boolean? p0)
		{
			if (id_setCampaignIsShown_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setCampaignIsShown_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setCampaignIsShown", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (  Handle, id_setCampaignIsShown_Ljava_lang_Boolean_, __args);
		}

		/// <summary>
		/// Converts both Java strings into managed strings without taking ownership of the JNI
		/// handles, then forwards them in their original order.
		/// </summary>
		static void n_ShowTestInApp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowTestInApp (p0!, p1!);
		}

		static Delegate cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowTestInApp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowTestInApp_Ljava_lang_String_Ljava_lang_String_);
			return cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_;
		}
#pragma warning restore 0169

		IntPtr id_showTestInApp_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void ShowTestInApp (string p0, string p1)
		{
			if (id_showTestInApp_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_showTestInApp_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showTestInApp", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string is copied into a new Java string held by a local reference, and
			// these handles become the two arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (  Handle, id_showTestInApp_Ljava_lang_String_Ljava_lang_String_, __args);
			// The local string references are freed only after the call returns, because Java
			// reads them during the call; freeing them here keeps repeated calls from filling the
			// local-reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
