/*
 * Lets .NET and Java call each other through one Java listener interface for in-app messages, in
 * both directions. IInAppListenerInvoker wraps a Java object that implements the interface, so
 * managed code can call its seven methods through JNI. Its static n_ methods are the native entry
 * points that turn a Java call into a call on a managed implementation, and the Get…Handler
 * methods build the matching delegates on first request. IInAppListenerImplementor is a
 * Java-visible object that hands each callback to a public delegate field, wrapping the arguments
 * in the EventArgs classes declared here and passing the sender it was built with. __IsEmpty
 * reports whether any of those fields is still set.
 */
using System;
using Android.Runtime;
using Com.Telvilin.Sdk.Injector.Inapp;
 
namespace Com.Telvilin.Sdk.Injector.Inapp
{
 
	/// <summary>
	/// Wraps an existing Java object that implements the interface; DoNotGenerateAcw=true tells the
	/// build not to emit a Java class for this type, since the Java object it wraps already exists.
	/// </summary>
	[Register ("com/telvilin/sdk/injector/inapp/IInAppListener", DoNotGenerateAcw=true)]
	internal class IInAppListenerInvoker : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener
	{
		/// <summary>
		/// JNI member table for the interface name, shared by all instances; java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/IInAppListener", typeof (IInAppListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of check; it is
		/// not the same as class_ref, which holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, so the JNI base resolves members against the wrapped object's
		/// concrete class rather than the interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; every GetMethodID lookup below passes it, so it must be nonzero
		/// while the wrapper is in use.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, which may be an existing wrapper; transfer
		/// says whether the caller's reference is handed over.
		/// </summary>
		public static global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming its real class, before any
		/// wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.telvilin.sdk.injector.inapp.IInAppListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it before the base dispose, so a second Dispose
		/// call finds zero and does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference that lasts as long as the wrapper, and the local
		/// one is freed at once.
		/// </summary>
		public IInAppListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached by the handler getter below; null until first requested, then reused.
		/// </summary>
		static Delegate? cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the n_ method with JNINativeWrapper.CreateDelegate so the runtime can bind it as
		/// the native body of the Java method; the _JniMarshal_PPL_L shape is env pointer, this
		/// pointer, one object argument and an object result.
		/// </summary>
		static Delegate GetOnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Java calls in here: both handles are looked up as managed objects without taking
		/// ownership. The managed result is then converted to a new local reference, which is
		/// returned to Java.
		/// </summary>
		static IntPtr n_OnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.OnContextFromAppRequired (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first call; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// The signature string declares a java.util.HashMap return. A null p0 is sent as a null
		/// reference. The returned local reference is passed to FromJniHandle with
		/// TransferLocalRef, so the returned dictionary owns it from then on.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> OnContextFromAppRequired (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (id_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "onContextFromAppRequired", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Ljava/util/HashMap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the three-argument callback, built on first request like the others.
		/// </summary>
		static Delegate? cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_V is env, this and three object arguments with no return value.
		/// </summary>
		static Delegate GetOnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Turns the Java string into a managed string and the HashMap handle into a
		/// JavaDictionary, both with DoNotTransfer, so the Java caller keeps ownership of its
		/// references.
		/// </summary>
		static void n_OnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCustomAction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCustomAction, looked up on the first call.
		/// </summary>
		IntPtr id_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// Makes two local references here, for the string and the dictionary, and deletes both
		/// once the Java call returns. p2 is passed by its wrapper's existing handle, so nothing is
		/// freed for it.
		/// </summary>
		public unsafe void OnCustomAction (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1, global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p2)
		{
			if (id_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "onCustomAction", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the dismissed callback.
		/// </summary>
		static Delegate? cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		/// <summary>
		/// Same single-object-argument, void-return shape as the other one-argument callbacks.
		/// </summary>
		static Delegate GetOnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Borrows both handles without ownership and calls the managed OnDismissed; no value goes
		/// back to Java.
		/// </summary>
		static void n_OnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDismissed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onDismissed, looked up on the first call.
		/// </summary>
		IntPtr id_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// Only the message's existing handle is passed, so no local reference is created or freed;
		/// null is sent as a null reference.
		/// </summary>
		public unsafe void OnDismissed (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (id_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "onDismissed", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args);
		}

		/// <summary>
		/// Cached delegate for the deep-link callback.
		/// </summary>
		static Delegate? cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Dispatches the deep-link callback to the managed implementation, borrowing both handles.
		/// </summary>
		static void n_OnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandledOpenDeepLink (p0);
		}
#pragma warning restore 0169

		IntPtr id_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// Looks up the method ID on the first call and sends p0, or a null reference, to the Java
		/// object.
		/// </summary>
		public unsafe void OnHandledOpenDeepLink (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (id_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "onHandledOpenDeepLink", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args);
		}

		/// <summary>
		/// Cached delegate for the URL callback.
		/// </summary>
		static Delegate? cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Dispatches the URL callback to the managed implementation, borrowing both handles.
		/// </summary>
		static void n_OnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandledOpenUrl (p0);
		}
#pragma warning restore 0169

		IntPtr id_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// Looks up the method ID on the first call and sends p0, or a null reference, to the Java
		/// object.
		/// </summary>
		public unsafe void OnHandledOpenUrl (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (id_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "onHandledOpenUrl", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args);
		}

		/// <summary>
		/// Cached delegate for the shown callback.
		/// </summary>
		static Delegate? cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Dispatches the shown callback to the managed implementation, borrowing both handles.
		/// </summary>
		static void n_OnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnShown (p0);
		}
#pragma warning restore 0169

		IntPtr id_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// Looks up the method ID on the first call and sends p0, or a null reference, to the Java
		/// object.
		/// </summary>
		public unsafe void OnShown (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (id_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "onShown", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args);
		}

		static Delegate? cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_Z marks a boolean result, matching the Z in the Java signature.
		/// </summary>
		static Delegate GetShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// The managed bool result goes back to Java as the JNI boolean return value.
		/// </summary>
		static bool n_ShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShouldShow (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		/// <summary>
		/// CallBooleanMethod reads the Z result of shouldShow; a null p0 is sent as a null
		/// reference.
		/// </summary>
		public unsafe bool ShouldShow (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (id_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == IntPtr.Zero)
				id_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNIEnv.GetMethodID (class_ref, "shouldShow", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_, __args);
			return __rm;
		}
	}

	/// <summary>
	/// Carries the three custom-action arguments unchanged under their positional names P0 to P2;
	/// they are set only by the constructor.
	/// </summary>
	public class CustomActionEventArgs : global::System.EventArgs {
		
		public CustomActionEventArgs (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1, global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		
		string p0;
		
		public string P0 {
			get { return p0; }
		}
		
		global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1;
		
		public global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> P1 {
			get { return p1; }
		}
		
		global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p2;
		
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Holds the message of a dismissed callback, which may be null; read-only after construction.
	/// </summary>
	public class DismissedEventArgs : global::System.EventArgs {
		
		public DismissedEventArgs (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			this.p0 = p0;
		}
		
		global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0;
		
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the message of a deep-link callback, which may be null.
	/// </summary>
	public class HandledOpenDeepLinkEventArgs : global::System.EventArgs {
		
		public HandledOpenDeepLinkEventArgs (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			this.p0 = p0;
		}
		
		global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0;
		
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the message of a URL callback, which may be null.
	/// </summary>
	public class HandledOpenUrlEventArgs : global::System.EventArgs {
		
		public HandledOpenUrlEventArgs (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			this.p0 = p0;
		}
		
		global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0;
		
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the message of a shown callback, which may be null.
	/// </summary>
	public class ShownEventArgs : global::System.EventArgs {
		
		public ShownEventArgs (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			this.p0 = p0;
		}
		
		global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0;
		
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Handled is the only writable member: handlers set it, and
	/// IInAppListenerImplementor.ShouldShow reads it back as the answer it returns to Java.
	/// </summary>
	public class ShouldShowEventArgs : global::System.EventArgs {
		
		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
		
		public ShouldShowEventArgs (bool handled, global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}
		
		global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0;
		
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered under a Java name beginning with mono/, so an instance has a Java side and can be
	/// passed to Java wherever the listener interface is expected.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/telvilin/sdk/injector/inapp/IInAppListenerImplementor")]
	internal sealed class IInAppListenerImplementor : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener {

		/// <summary>
		/// Passed as the sender of every EventHandler call; may be null.
		/// </summary>
		object? sender;
		
		/// <summary>
		/// The Java object is made in two steps. StartCreateInstance yields a handle whose local
		/// reference the base constructor takes over, and FinishCreateInstance then runs the
		/// no-argument "()V" constructor on that handle.
		/// </summary>
		public IInAppListenerImplementor (object? sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telvilin/sdk/injector/inapp/IInAppListenerImplementor", "()V", new global::Android.Runtime.JValue[0]), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new global::Android.Runtime.JValue[0]);
			this.sender = sender;
		}

		/// <summary>
		/// A plain delegate with no sender, unlike the other fields. When it is unset,
		/// OnContextFromAppRequired returns null.
		/// </summary>
		public InAppOnContextFromAppRequiredHandler? OnContextFromAppRequiredHandler;
		public global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? OnContextFromAppRequired (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			return OnContextFromAppRequiredHandler?.Invoke (p0);
		}

/// <summary>
/// Called with the stored sender and a new CustomActionEventArgs on each callback; when the field
/// is null the callback does nothing.
/// </summary>
public EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.CustomActionEventArgs>? OnCustomActionHandler;
		public void OnCustomAction (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1, global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p2)
		{
			if (OnCustomActionHandler != null)
				OnCustomActionHandler (this.sender, new global::Com.Telvilin.Sdk.Injector.Inapp.CustomActionEventArgs (p0, p1, p2));
		}

/// <summary>
/// Called with the stored sender and a new DismissedEventArgs; null means the callback does
/// nothing.
/// </summary>
public EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.DismissedEventArgs>? OnDismissedHandler;
		public void OnDismissed (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (OnDismissedHandler != null)
				OnDismissedHandler (this.sender, new global::Com.Telvilin.Sdk.Injector.Inapp.DismissedEventArgs (p0));
		}

/// <summary>
/// Called with the stored sender and a new HandledOpenDeepLinkEventArgs; null means the callback
/// does nothing.
/// </summary>
public EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.HandledOpenDeepLinkEventArgs>? OnHandledOpenDeepLinkHandler;
		public void OnHandledOpenDeepLink (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (OnHandledOpenDeepLinkHandler != null)
				OnHandledOpenDeepLinkHandler (this.sender, new global::Com.Telvilin.Sdk.Injector.Inapp.HandledOpenDeepLinkEventArgs (p0));
		}

/// <summary>
/// Called with the stored sender and a new HandledOpenUrlEventArgs; null means the callback does
/// nothing.
/// </summary>
public EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.HandledOpenUrlEventArgs>? OnHandledOpenUrlHandler;
		public void OnHandledOpenUrl (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (OnHandledOpenUrlHandler != null)
				OnHandledOpenUrlHandler (this.sender, new global::Com.Telvilin.Sdk.Injector.Inapp.HandledOpenUrlEventArgs (p0));
		}

/// <summary>
/// Called with the stored sender and a new ShownEventArgs; null means the callback does nothing.
/// </summary>
public EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.ShownEventArgs>? OnShownHandler;
		public void OnShown (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			if (OnShownHandler != null)
				OnShownHandler (this.sender, new global::Com.Telvilin.Sdk.Injector.Inapp.ShownEventArgs (p0));
		}

/// <summary>
/// Decides the boolean answer of ShouldShow via the Handled flag of the args it receives.
/// </summary>
public EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.ShouldShowEventArgs>? ShouldShowHandler;
		/// <summary>
		/// Copies the field to a local, so the null check and the call use the same delegate. With
		/// no handler it returns false. With a handler, the args start with Handled true, so the
		/// answer stays true unless a handler sets it to false. In a multicast delegate every
		/// handler sees the same args object, so the last assignment decides.
		/// </summary>
		public bool ShouldShow (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			var __h = ShouldShowHandler;
			if (__h == null)
				return default;
			var __e = new global::Com.Telvilin.Sdk.Injector.Inapp.ShouldShowEventArgs (true, p0);
			__h (this.sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// True only when all seven handler fields are null, meaning the object would forward
		/// nothing.
		/// </summary>
		internal static bool __IsEmpty (IInAppListenerImplementor value)
		{
			return value.OnContextFromAppRequiredHandler == null && value.OnCustomActionHandler == null && value.OnDismissedHandler == null && value.OnHandledOpenDeepLinkHandler == null && value.OnHandledOpenUrlHandler == null && value.OnShownHandler == null && value.ShouldShowHandler == null;
		}
	}
}
