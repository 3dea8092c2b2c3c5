/*
 * Exposes a Java broadcast receiver class to managed code, where every member forwards through the
 * shared __members table into the Java class, so the receiver's state lives on the Java side.
 * Managed callers can read the two action-name constants, build the matching intents through the
 * static factories, attach a listener and invoke onReceive. In the other direction, when a managed
 * subclass overrides OnReceive or SetListener, the runtime asks the connector named in each
 * Register attribute for a delegate. Java calls then enter through the static n_ methods, which
 * wrap the raw JNI handles and dispatch to the override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Telvilin.Sdk.Injector.Callback {
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/callback/BannerBroadcastReceiver", DoNotGenerateAcw=true)]
	public class BannerBroadcastReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// These delegates are built once by the connector methods below and kept in statics, so
		/// each registration gets the same instance and it stays reachable while Java can still
		/// call it.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static Delegate cb_setListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_;

		internal static IntPtr class_ref {
			get {
				return __members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name and caches its field and method IDs; every
		/// property and method here looks up its member by a "name.signature" key string.
		/// </summary>
		static readonly JniPeerMembers __members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/BannerBroadcastReceiver", typeof (BannerBroadcastReceiver));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return __members; }
		}

			/// <summary>
			/// Together with ThresholdType, this names the Java class and managed type that the
			/// base Java.Lang.Object plumbing treats as this wrapper's own when it dispatches
			/// calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BannerBroadcastReceiver); }
			}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer says
		/// whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected BannerBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BannerBroadcastReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so the constructor stops
			// rather than creating and attaching a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so that a managed subclass gets an instance of its own
			// Java class. SetHandle must take the local reference before FinishCreateInstance runs
			// the Java constructor against this.
			var __o = __members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			__members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("ACTION_BANNER_CLOSED")]
		public static string ActionBannerClosed {
			get {
				// The value is read from the Java static field on every access and not cached;
				// TransferLocalRef lets GetString release the local reference after copying the
				// text.
				const string __id = "ACTION_BANNER_CLOSED.Ljava/lang/String;";
				var __v = __members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java static factory and wraps the returned intent, taking ownership of its
		/// local reference; a null Java result comes back as null.
		/// </summary>
		[Register ("createBannerClosedIntent", "()Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? CreateBannerClosedIntent ()
		{
			const string __id = "createBannerClosedIntent.()Landroid/content/Intent;";
			try {
				var __rm = __members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Follows the same pattern as ActionBannerClosed and pairs with
		/// CreateBannerPresentedIntent below.
		/// </summary>
		[Register ("ACTION_BANNER_PRESENTED")]
		public static string ActionBannerPresented {
			get {
				const string __id = "ACTION_BANNER_PRESENTED.Ljava/lang/String;";
				var __v = __members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("createBannerPresentedIntent", "()Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? CreateBannerPresentedIntent ()
		{
			const string __id = "createBannerPresentedIntent.()Landroid/content/Intent;";
			try {
				var __rm = __members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java calls this when it invokes onReceive on an instance whose managed type overrides
		/// it. The three handles are wrapped without taking ownership, because the Java caller
		/// still owns them.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.BannerBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceive (context, intent);
		}
#pragma warning restore 0169

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
		{
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			try {
				// Both arguments are passed as raw handles on the stack, and a null context or
				// intent reaches Java as IntPtr.Zero.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// For an exact BannerBroadcastReceiver this is a normal virtual call. For a
				// managed subclass, Java.Interop calls the declared Java method non-virtually, so
				// base.OnReceive from an override reaches the Java code instead of re-entering the
				// override.
				__members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers, and so their handles, alive until the Java call has
				// returned, even if the caller drops its last reference mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (intent);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named by SetListener's Register attribute; like the onReceive
		/// connector, it builds its delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetSetListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_Handler ()
		{
			if (cb_setListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_ == null)
				cb_setListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_);
			return cb_setListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_;
		}

		/// <summary>
		/// Java enters here when setListener is called on an overriding instance; the listener
		/// handle is resolved to its managed OnBannerListener peer without taking ownership.
		/// </summary>
		static void n_SetListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.BannerBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		[Register ("setListener", "(Lcom/telvilin/sdk/injector/callback/OnBannerListener;)V", "GetSetListener_Lcom_telvilin_sdk_injector_callback_OnBannerListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener? listener)
		{
			const string __id = "setListener.(Lcom/telvilin/sdk/injector/callback/OnBannerListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The listener goes to Java by its handle, or zero for null, through the same
				// virtual-or-base call as OnReceive, and the finally block keeps it alive until
				// Java has it.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

	}
}
