/*
 * Wraps a Java object that implements the InAppJavascript interface so managed code can call its
 * void methods through JNI. It also supplies static stubs that Java can use to call into a managed
 * IInAppJavascript implementation. Each managed-to-Java method looks up its JNI method ID on first
 * use and caches it per instance, resolving it against class_ref. It turns its string arguments
 * into temporary Java local references, makes the call, then deletes those references. class_ref
 * is a global reference to the wrapped object's concrete class; the constructor takes it and
 * Dispose releases it. The Get…Handler methods build each Java-to-managed delegate once and reuse
 * it afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.UI {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/interface[@name='InAppJavascript']"
	[Register ("com/telvilin/sdk/injector/inapp/ui/InAppJavascript", DoNotGenerateAcw=true)]
	internal class IInAppJavascriptInvoker : global::Java.Lang.Object, IInAppJavascript {

		/// <summary>
		/// Peer metadata keyed by the interface's JNI name; java_class_ref and JniPeerMembers both
		/// read from it, so they describe the interface, not the wrapped object's own class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/ui/InAppJavascript", typeof (IInAppJavascriptInvoker));

		/// <summary>
		/// Resolves to the interface class, which Validate uses for its instance-of test; it is a
		/// different reference from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured by the constructor instead of the interface
			// class that _members resolves.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: zero until the constructor body runs, and zero
		/// again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface; transfer states
		/// whether the caller's reference is consumed.
		/// </summary>
		public static new IInAppJavascript? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppJavascript> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not an
		/// InAppJavascript throws InvalidCastException before any wrapper state exists; the message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.injector.inapp.ui.InAppJavascript"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only when set and is then zeroed, so a second
			// Dispose does not delete it twice; the base call afterwards releases the instance
			// handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppJavascriptInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// promoting it to a global one lets class_ref outlive this call, and the local is
			// deleted at once so it does not occupy the frame's local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached across all instances after its first creation.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			// Built lazily on first request and then reused; the same pattern repeats for each
			// handler below.
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point from Java: looks up the existing managed peer for native__this without
		/// taking ownership of the reference, then calls its Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppJavascript> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public void Close ()
		{
			// The ID is resolved once per instance; "()V" is the JNI signature for no arguments
			// and a void return.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate? cb_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCloseAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CloseAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts each Java string handle into a managed string without taking ownership, so a
		/// Java null arrives as null; the null-forgiving operators only silence warnings and add no
		/// checks.
		/// </summary>
		static void n_CloseAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppJavascript> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CloseAndTrigger (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void CloseAndTrigger (string? p0, string? p1, string? p2)
		{
			// The ID is resolved once per instance against the concrete class, using the
			// three-string void signature.
			if (id_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "closeAndTrigger", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each string becomes a new local reference, and a null string becomes a zero handle
			// that Java sees as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The argument buffer lives only in this stack frame, which is enough because the call
			// below finishes before the method returns; slots 0–2 follow the Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_closeAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting the three local references after the call keeps repeated calls from filling
			// the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_handleCustomAction_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleCustomAction_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_handleCustomAction_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_handleCustomAction_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_HandleCustomAction_Ljava_lang_String_Ljava_lang_String_);
			return cb_handleCustomAction_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed stub for the two-string action: both handles are read without ownership,
		/// and nulls pass through unchanged.
		/// </summary>
		static void n_HandleCustomAction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppJavascript> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleCustomAction (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_handleCustomAction_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void HandleCustomAction (string? p0, string? p1)
		{
			// The argument buffer holds p0 then p1 in slots 0 and 1, matching the order of the two
			// Ljava/lang/String; entries in the signature.
			if (id_handleCustomAction_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_handleCustomAction_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleCustomAction", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_handleCustomAction_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_openDeepLink_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenDeepLink_Ljava_lang_String_Handler ()
		{
			if (cb_openDeepLink_Ljava_lang_String_ is null)
				cb_openDeepLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenDeepLink_Ljava_lang_String_);
			return cb_openDeepLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed stub for the single-string deep-link call; the Java string is copied
		/// into a managed string before dispatch.
		/// </summary>
		static void n_OpenDeepLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppJavascript> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenDeepLink (p0!);
		}
#pragma warning restore 0169

		IntPtr id_openDeepLink_Ljava_lang_String_;
		public unsafe void OpenDeepLink (string? p0)
		{
			// Same lookup, convert, call and delete sequence as above, with a one-slot argument
			// buffer.
			if (id_openDeepLink_Ljava_lang_String_ == IntPtr.Zero)
				id_openDeepLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openDeepLink", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_openDeepLink_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_openUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenUrl_Ljava_lang_String_Handler ()
		{
			if (cb_openUrl_Ljava_lang_String_ is null)
				cb_openUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenUrl_Ljava_lang_String_);
			return cb_openUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed stub for the URL call, following the same peer lookup and string copy as
		/// the other stubs.
		/// </summary>
		static void n_OpenUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppJavascript> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenUrl (p0!);
		}
#pragma warning restore 0169

		IntPtr id_openUrl_Ljava_lang_String_;
		public unsafe void OpenUrl (string? p0)
		{
			// One string argument: a null p0 is sent as a zero handle, and its local reference is
			// freed after the call.
			if (id_openUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_openUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openUrl", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_openUrl_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TrackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed stub for the three-string tracking call; argument order p0, p1, p2 is
		/// preserved into the managed call.
		/// </summary>
		static void n_TrackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppJavascript> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TrackCustomEvent (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void TrackCustomEvent (string? p0, string? p1, string? p2)
		{
			// Three local references are created, passed in slots 0–2 and deleted after the call,
			// exactly as in CloseAndTrigger.
			if (id_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackCustomEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_trackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}
}
