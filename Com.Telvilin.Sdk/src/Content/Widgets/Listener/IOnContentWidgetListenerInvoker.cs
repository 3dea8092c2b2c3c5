/*
 * Wraps a Java object that implements OnContentWidgetListener so managed code can call it, and
 * also carries calls the other way. Construction checks that the Java object is an instance of the
 * interface and then keeps a global reference to its runtime class. On first use, each of the five
 * callback methods looks up its JNI method ID on that class and caches it per instance. It then
 * makes a void call with the argument handles packed into a stack array. The static n_ methods
 * take raw JNI handles, resolve them to managed peers and call the managed interface, and each
 * Get...Handler method caches a delegate to its n_ method.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Model;
using Com.Telvilin.Sdk.Error;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/listener/OnContentWidgetListener", DoNotGenerateAcw=true)]
	internal partial class IOnContentWidgetListenerInvoker : global::Java.Lang.Object, IOnContentWidgetListener {
		/// <summary>
		/// Names the interface type; its class handle is what Validate checks against, unlike
		/// class_ref, which is the wrapped object's own runtime class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/listener/OnContentWidgetListener", typeof (IOnContentWidgetListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's runtime class, not the interface class held in
			// _members.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned by this instance: set by the constructor, deleted and set to zero by Dispose;
		/// every method ID lookup below uses it.
		/// </summary>
		IntPtr class_ref;

		public static new IOnContentWidgetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Goes through the runtime's peer lookup, so transfer decides whether the caller's
			// reference is taken over or left with the caller.
			return global::Java.Lang.Object.GetObject<IOnContentWidgetListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor's argument, so a handle that is not an instance of the
			// interface throws InvalidCastException before the peer takes the handle; the message
			// names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.content.widgets.listener.OnContentWidgetListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to zero let Dispose run more than once without deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class disposes the object
			// handle itself.
			base.Dispose (disposing);
		}

		public IOnContentWidgetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so a global copy is kept for later calls and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so every instance shares one delegate, created on first request by the method
		/// below.
		/// </summary>
		static Delegate cb_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_;
		/// <summary>
		/// Per-instance method ID for onClickActionReceive on class_ref; zero until the first call
		/// looks it up.
		/// </summary>
		IntPtr id_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_;
		static Delegate GetOnClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_Handler ()
		{
			// Created only on the first request; later requests return the same delegate, which
			// the static field also keeps alive.
			if (cb_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_ == null)
				cb_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_);
			return cb_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java with raw handles: resolves the listener and
		/// both arguments to managed peers with DoNotTransfer, because the JNI caller still owns
		/// those references, then calls the managed OnClickActionReceive.
		/// </summary>
		static void n_OnClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IOnContentWidgetListener __this = global::Java.Lang.Object.GetObject<IOnContentWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Content.Model.BaseModel p1 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Model.BaseModel> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClickActionReceive (p0, p1);
		}

		public unsafe void OnClickActionReceive (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Content.Model.BaseModel p1)
		{
			// Looked up once per instance, against the wrapped object's own class, with a
			// signature that must match the Java method exactly.
			if (id_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_ == IntPtr.Zero)
				id_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_ = JNIEnv.GetMethodID (class_ref, "onClickActionReceive", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Lcom/telvilin/sdk/content/model/BaseModel;)V");
			// The argument array lives on the stack and is freed on return; slot order must follow
			// the signature, widget first and model second.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// Calls the method on the wrapped Java object itself, using the cached ID.
			JNIEnv.CallVoidMethod (Handle, id_onClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_, __args);
		}

		static Delegate cb_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_;
		IntPtr id_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_;
		/// <summary>
		/// Same lazy caching as the click handler delegate, here wrapping the one-argument onLoad
		/// entry point.
		/// </summary>
		static Delegate GetOnLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_Handler ()
		{
			if (cb_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_ == null)
				cb_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_);
			return cb_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_;
		}

		/// <summary>
		/// Resolves the listener and the single widget handle to managed peers without taking
		/// ownership, then forwards to the managed OnLoad.
		/// </summary>
		static void n_OnLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnContentWidgetListener __this = global::Java.Lang.Object.GetObject<IOnContentWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoad (p0);
		}

		public unsafe void OnLoad (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0)
		{
			// Method ID cached per instance on the first call, as for the other callbacks.
			if (id_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_ == IntPtr.Zero)
				id_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;)V");
			// A one-slot array holds the widget handle, zero when the widget is null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_, __args);
		}

		static Delegate cb_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z;
		IntPtr id_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z;
		static Delegate GetOnLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_ZHandler ()
		{
			if (cb_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z == null)
				cb_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z);
			return cb_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the listener and widget handles need a
		/// peer lookup.
		/// </summary>
		static void n_OnLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IOnContentWidgetListener __this = global::Java.Lang.Object.GetObject<IOnContentWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoading (p0, p1);
		}

		public unsafe void OnLoading (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, bool p1)
		{
			// The trailing Z in the signature is the JNI code for the boolean parameter.
			if (id_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z == IntPtr.Zero)
				id_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z = JNIEnv.GetMethodID (class_ref, "onLoading", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Passed by value as a JNI boolean; no handle or null case applies to it.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_Z, __args);
		}

		static Delegate cb_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_;
		IntPtr id_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_;
		static Delegate GetOnLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_Handler ()
		{
			if (cb_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_ == null)
				cb_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_);
			return cb_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_;
		}

		/// <summary>
		/// Same lookup as the click callback, except the second handle is resolved as an ApiError
		/// peer.
		/// </summary>
		static void n_OnLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IOnContentWidgetListener __this = global::Java.Lang.Object.GetObject<IOnContentWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Error.ApiError p1 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ApiError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadingError (p0, p1);
		}

		public unsafe void OnLoadingError (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Error.ApiError p1)
		{
			// The method ID is looked up against the signature with the ApiError parameter, on the
			// first call only.
			if (id_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_ == IntPtr.Zero)
				id_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_ = JNIEnv.GetMethodID (class_ref, "onLoadingError", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Lcom/telvilin/sdk/error/ApiError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// A null error is sent to Java as a zero handle, like a null widget.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_, __args);
		}

		static Delegate cb_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_;
		IntPtr id_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_;
		static Delegate GetOnSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_Handler ()
		{
			if (cb_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_ == null)
				cb_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_);
			return cb_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_;
		}

		/// <summary>
		/// Same pattern, with the second handle resolved as a ViewGroup.LayoutParams peer.
		/// </summary>
		static void n_OnSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IOnContentWidgetListener __this = global::Java.Lang.Object.GetObject<IOnContentWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup.LayoutParams p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChange (p0, p1);
		}

		public unsafe void OnSizeChange (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Android.Views.ViewGroup.LayoutParams p1)
		{
			if (id_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
				id_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "onSizeChange", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Landroid/view/ViewGroup$LayoutParams;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// A null layout is sent as a zero handle; otherwise the peer's handle is passed.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_, __args);
		}

	}
}
