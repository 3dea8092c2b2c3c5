/*
 * Connects the Java OnInjectorListener callback interface to .NET in both directions.
 * IOnInjectorListenerInvoker wraps an existing Java object that implements the interface. Managed
 * calls to OnDeepLink and OnOpenUrl become JNI boolean method calls on that object, and its static
 * n_ methods turn incoming JNI calls back into managed interface calls.
 * IOnInjectorListenerImplementor works the other way: it creates its own Java instance, and its
 * OnDeepLink and OnOpenUrl raise the matching handler delegate with a DeepLinkEventArgs or
 * OpenUrlEventArgs. The Handled flag from those args becomes the boolean result. The invoker's
 * class reference and method IDs are held per instance, and the class reference is released in
 * Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Callback {

	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/injector/callback/OnInjectorListener", DoNotGenerateAcw=true)]
	internal partial class IOnInjectorListenerInvoker : global::Java.Lang.Object, IOnInjectorListener {
		/// <summary>
		/// Binds this wrapper to the Java interface name, so the interface's class handle can be
		/// looked up through JniPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/OnInjectorListener", typeof (IOnInjectorListenerInvoker));

		/// <summary>
		/// A global reference to the wrapped object's concrete runtime class, not the interface,
		/// taken in the constructor. GetMethodID resolves against it, and ThresholdClass returns
		/// it. It stays zero once Dispose has run.
		/// </summary>
		nint class_ref;

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Returns the managed view of a Java handle as IOnInjectorListener; transfer states
		/// whether the caller's reference is taken over.
		/// </summary>
		public static new IOnInjectorListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnInjectorListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface fails with InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.injector.callback.OnInjectorListener"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the global class reference only when it is set, then zeroes it, so a second
		/// Dispose does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnInjectorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid within the current JNI frame, so the class is
			// promoted to a global reference for later calls and the local one is freed right
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_Handler ()
		{
			// Builds the delegate on first request only and keeps it in the static field, so
			// repeat requests return the same wrapper.
			if (cb_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ == null)
				cb_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_);
			return cb_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a JNI call from Java: it maps the receiver, the InjectorSource and the
		/// string to managed objects and passes the boolean result back. DoNotTransfer is used
		/// because those references belong to the Java caller's frame and must not be freed here.
		/// </summary>
		static bool n_OnDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnDeepLink (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up on the first call against class_ref and cached in this
		/// instance; zero means not yet resolved.
		/// </summary>
		IntPtr id_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_;
		public unsafe bool OnDeepLink (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0, string? p1)
		{
			if (id_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ == IntPtr.Zero)
				id_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDeepLink", "(Lcom/telvilin/sdk/injector/callback/InjectorSource;Ljava/lang/String;)Z");
			// Creates a Java string local reference for p1, which must be deleted once the call
			// returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// A null InjectorSource is passed as a zero handle, which Java receives as null; p0's
			// own handle is not freed here because p0 owns it.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_, __args);
			// Only the string created above is released; the result is read before the deletion,
			// so freeing it cannot affect the returned value.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_Handler ()
		{
			if (cb_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ == null)
				cb_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_);
			return cb_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the deep link entry point for onOpenUrl, with the same argument mapping and the
		/// same ownership of references.
		/// </summary>
		static bool n_OnOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnOpenUrl (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_;
		public unsafe bool OnOpenUrl (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0, string? p1)
		{
			if (id_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ == IntPtr.Zero)
				id_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onOpenUrl", "(Lcom/telvilin/sdk/injector/callback/InjectorSource;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}

	public partial class DeepLinkEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Carries the callback arguments to a handler; Handled is the only field that can change
		/// after construction, and P0 and P1 are read-only.
		/// </summary>
		public DeepLinkEventArgs (bool handled, global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0, string? p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}
			
		bool handled;
		public bool Handled {
			get { return handled; }
			set { this.handled = value; }
		}

		global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0;
		public global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	public partial class OpenUrlEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Same shape as DeepLinkEventArgs, used for open-URL callbacks.
		/// </summary>
		public OpenUrlEventArgs (bool handled, global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0, string? p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}
			
		bool handled;
		public bool Handled {
			get { return handled; }
			set { this.handled = value; }
		}

		global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0;
		public global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/telvilin/sdk/injector/callback/OnInjectorListenerImplementor")]
	internal sealed partial class IOnInjectorListenerImplementor : global::Java.Lang.Object, IOnInjectorListener {

		/// <summary>
		/// Passed as the sender argument to every handler that this implementor invokes.
		/// </summary>
		object sender;


		/// <summary>
		/// Starts creation of the Java instance and takes over its local reference.
		/// FinishCreateInstance then runs the Java no-argument constructor once the handle is
		/// attached, and only after that is sender stored.
		/// </summary>
		public IOnInjectorListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telvilin/sdk/injector/callback/OnInjectorListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public bool OnDeepLink (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0, string? p1)
		{
			// Copies the delegate to a local first, so an unsubscribe between the null check and
			// the call cannot leave it null at invocation.
			var __h = OnDeepLinkHandler;
			if (__h == null)
				return false;
			// Handled starts as true. With one subscriber that leaves it alone, true goes back to
			// Java; if that subscriber sets e.Handled = false, false goes back. With two
			// subscribers, both receive the same args object, so the last one to write Handled
			// decides.
			var __e = new DeepLinkEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}
#pragma warning disable 0169
		public bool OnOpenUrl (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource? p0, string? p1)
		{
			var __h = OnOpenUrlHandler;
			// Without any subscriber, false is returned and no args object is created.
			if (__h == null)
				return false;
			var __e = new OpenUrlEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}
#pragma warning restore 0169

		public EventHandler<DeepLinkEventArgs> OnDeepLinkHandler;
		public EventHandler<OpenUrlEventArgs> OnOpenUrlHandler;

		/// <summary>
		/// True only when neither handler delegate has a subscriber.
		/// </summary>
		internal static bool __IsEmpty (IOnInjectorListenerImplementor value)
		{
			return value.OnDeepLinkHandler == null && value.OnOpenUrlHandler == null;
		}
	}
}
