/*
 * Connects a Java listener interface to managed code in both directions.
 * INotificationListenerInvoker wraps a Java object that implements the interface: it checks the
 * type before wrapping, holds a global reference to the object's class, and on each call looks up
 * the Java method once per instance and invokes it with marshalled arguments. When Java calls a
 * managed implementation, the runtime obtains delegates from the Get...Handler connectors, and the
 * static n_ methods unwrap the handles and call the interface method.
 * INotificationListenerImplementor works the other way: it is a Java object whose four callbacks
 * raise managed EventHandler fields with the stored sender.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Telvilin.Sdk.Injector.Callback {
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/callback/INotificationListener", DoNotGenerateAcw=true)]
	internal class INotificationListenerInvoker : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener {

		/// <summary>
		/// This static table describes the interface type itself; its class reference is used only
		/// by Validate, while calls go through the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers __members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/INotificationListener", typeof (INotificationListenerInvoker));

		static IntPtr java_class_ref {
			get { return __members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return __members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which is the wrapped object's concrete Java class
		/// rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return __members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete class, created in the constructor
		/// and owned by this invoker. Method IDs are looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides Java.Lang.Object.GetObject so the result is typed as the
		/// interface; transfer decides who owns the handle afterwards.
		/// </summary>
		public static new global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle. A Java object that does not
		/// implement the interface is rejected with an InvalidCastException naming its actual
		/// class, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.injector.callback.INotificationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is released only once and then zeroed, so a second Dispose skips the
			// delete; the base call then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference for later calls and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The callback delegates use the same lazy caching as the receiver's connectors: each is
		/// built on first request and kept in a static field so Java can keep calling it.
		/// </summary>
		static Delegate cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_Handler ()
		{
			if (cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ == null)
				cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_);
			return cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// On this Java-to-managed path, the receiver and NotificationInfo handles are resolved
		/// without taking ownership. The Java string is copied into a managed string before the
		/// interface method runs.
		/// </summary>
		static void n_OnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActionButtonClicked (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each invoker instance caches its own method ID, which stays zero until the first call.
		/// Because it is looked up on class_ref, it is valid only for this object's class.
		/// </summary>
		IntPtr id_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_;
		public unsafe void OnActionButtonClicked (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0, string? p1)
		{
			if (id_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onActionButtonClicked", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;Ljava/lang/String;)V");
			// The managed string is copied into a new Java local reference, while the
			// NotificationInfo is passed by its existing handle, or IntPtr.Zero when null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_, __args);
			// The string is freed only after CallVoidMethod returns, because Java reads it during
			// the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler ()
		{
			if (cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == null)
				cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_);
			return cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		}

		static void n_OnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotificationClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		/// <summary>
		/// Works like OnActionButtonClicked with one argument: the method ID is looked up on first
		/// use, then called on the wrapped object with p0's handle or null. OnNotificationDismissed
		/// and OnNotificationReceived below repeat this shape.
		/// </summary>
		public unsafe void OnNotificationClicked (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			if (id_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == IntPtr.Zero)
				id_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNIEnv.GetMethodID (class_ref, "onNotificationClicked", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_, __args);
		}

		static Delegate cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler ()
		{
			if (cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == null)
				cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_);
			return cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		}

		static void n_OnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotificationDismissed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		public unsafe void OnNotificationDismissed (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			if (id_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == IntPtr.Zero)
				id_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNIEnv.GetMethodID (class_ref, "onNotificationDismissed", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_, __args);
		}

		static Delegate cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler ()
		{
			if (cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == null)
				cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_);
			return cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		}

		static void n_OnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotificationReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		public unsafe void OnNotificationReceived (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			if (id_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == IntPtr.Zero)
				id_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNIEnv.GetMethodID (class_ref, "onNotificationReceived", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_, __args);
		}
	}

	/// <summary>
	/// This class is registered under its own JNI name, so Java receives a real listener object
	/// whose callbacks enter managed code through the interface methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/telvilin/sdk/injector/callback/INotificationListenerImplementor")]
	internal sealed class INotificationListenerImplementor : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener {

		/// <summary>
		/// Stored once in the constructor and passed as the sender of every raised event.
		/// </summary>
		object sender;

		/// <summary>
		/// The base constructor starts creating the Java instance and owns its local reference;
		/// FinishCreateInstance then runs the Java no-argument constructor before sender is stored.
		/// </summary>
		public INotificationListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telvilin/sdk/injector/callback/INotificationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Each callback has a public handler field, and each call builds a new event-args object
		/// from the Java arguments, nulls included.
		/// </summary>
		public EventHandler<ActionButtonClickedEventArgs> OnActionButtonClickedHandler;
		public void OnActionButtonClicked (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0, string? p1)
		{
			// Copying the field into a local first means a handler removed between the null check
			// and the call cannot cause a NullReferenceException. With no handler attached, the
			// callback is dropped.
			var __h = OnActionButtonClickedHandler;
			if (__h != null)
				__h (sender, new ActionButtonClickedEventArgs (p0, p1));
		}

		public EventHandler<NotificationClickedEventArgs> OnNotificationClickedHandler;
		public void OnNotificationClicked (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			var __h = OnNotificationClickedHandler;
			if (__h != null)
				__h (sender, new NotificationClickedEventArgs (p0));
		}

		public EventHandler<NotificationDismissedEventArgs> OnNotificationDismissedHandler;
		public void OnNotificationDismissed (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			var __h = OnNotificationDismissedHandler;
			if (__h != null)
				__h (sender, new NotificationDismissedEventArgs (p0));
		}

		public EventHandler<NotificationReceivedEventArgs> OnNotificationReceivedHandler;
		public void OnNotificationReceived (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			var __h = OnNotificationReceivedHandler;
			if (__h != null)
				__h (sender, new NotificationReceivedEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null, meaning nothing is listening to
		/// any callback through this implementor.
		/// </summary>
		internal static bool __IsEmpty (INotificationListenerImplementor value)
		{
			return value.OnActionButtonClickedHandler == null && value.OnNotificationClickedHandler == null && value.OnNotificationDismissedHandler == null && value.OnNotificationReceivedHandler == null;
		}
	}
}
