/*
 * Binds the abstract Java class OnNotificationListener, which also implements
 * INotificationListener, for .NET subclasses. Its four callbacks are abstract: action button
 * clicked, notification clicked, dismissed, and received. Unlike OnBannerListener, none of them
 * can fall back to a Java call, so a subclass must implement all four. Each callback's Register
 * attribute names a Get…Handler method, which caches a delegate around an n_ method. That method
 * converts the JNI receiver and NotificationInfo, plus a string for the action button, into
 * managed objects and calls the override. Creating a subclass also creates its Java instance, and
 * Null exposes the Java static NULL field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Telvilin.Sdk.Injector.Callback.Model;

namespace Com.Telvilin.Sdk.Injector.Callback {

	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/injector/callback/OnNotificationListener", DoNotGenerateAcw=true)]
	public abstract partial class OnNotificationListener : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Callback.INotificationListener {

		/// <summary>
		/// Identifies the Java class, which the class handle, static field access and instance
		/// creation below are resolved against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/OnNotificationListener", typeof (OnNotificationListener));

		/// <summary>
		/// The Register attribute ties this to the Java method onActionButtonClicked. Its signature
		/// takes a NotificationInfo and a String and returns void. Its last argument names the
		/// handler getter whose delegate the Java call is routed through.
		/// </summary>
		[global::Android.Runtime.Register ("onActionButtonClicked", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;Ljava/lang/String;)V", "GetOnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_Handler")]
		public abstract void OnActionButtonClicked (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0, string? p1);

		[global::Android.Runtime.Register ("onNotificationClicked", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V", "GetOnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler")]
		public abstract void OnNotificationClicked (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0);

		[global::Android.Runtime.Register ("onNotificationDismissed", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler")]
		public abstract void OnNotificationDismissed (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0);

		[global::Android.Runtime.Register ("onNotificationReceived", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V", "GetOnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler")]
		public abstract void OnNotificationReceived (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0);

		[Register ("NULL")]
		public static global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener? Null {
			get {
				// Reads the static NULL field as a local reference; TransferLocalRef makes the
				// returned wrapper responsible for it.
				return Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener> (_members.StaticFields.GetObjectValue ("NULL.Lcom/telvilin/sdk/injector/callback/OnNotificationListener;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference is deleted in finally whether or not SetValue
				// succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("NULL.Lcom/telvilin/sdk/injector/callback/OnNotificationListener;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Resolves to the Java class handle of OnNotificationListener itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OnNotificationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe OnNotificationListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the constructor returns immediately and does not
			// create a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// The Java instance is created for the runtime subclass type. SetHandle takes over
				// its local reference before FinishCreateInstance runs the Java no-argument
				// constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_Handler ()
		{
			// The delegate is built at most once per process and kept in the static field, and
			// later requests reuse it.
			if (cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ == null)
				cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_);
			return cb_onActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the receiver, a NotificationInfo and a String. The references are
		/// mapped with DoNotTransfer because the Java caller still owns them. A zero
		/// NotificationInfo handle reaches the override as null.
		/// </summary>
		static void n_OnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the subclass's implementation; the method is void, so nothing is
			// returned to Java.
			__this.OnActionButtonClicked (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler ()
		{
			if (cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == null)
				cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_);
			return cb_onNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		}

		/// <summary>
		/// One-argument variant: only the NotificationInfo is mapped before the subclass's
		/// OnNotificationClicked is called.
		/// </summary>
		static void n_OnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationClicked (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler ()
		{
			if (cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == null)
				cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_);
			return cb_onNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		}

		/// <summary>
		/// Same mapping as the click entry point, dispatching to OnNotificationDismissed.
		/// </summary>
		static void n_OnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationDismissed (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler ()
		{
			if (cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ == null)
				cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_);
			return cb_onNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_;
		}

		/// <summary>
		/// Same mapping again, dispatching to OnNotificationReceived. Handle ownership stays with
		/// Java, as in the other entry points.
		/// </summary>
		static void n_OnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationReceived (p0);
		}
#pragma warning restore 0169

	}
}
