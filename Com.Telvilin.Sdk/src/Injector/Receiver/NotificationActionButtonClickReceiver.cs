/*
 * Binds a Java class that extends Android's Activity, not BroadcastReceiver, and exposes its
 * onCreate and onNewIntent to managed code. Android calls onCreate when the activity instance is
 * created and onNewIntent when an intent is delivered to an instance that already exists. Both
 * calls reach a managed subclass through the static n_ methods, whose delegates are cached in the
 * cb_ fields. A managed call to either method goes into the Java implementation, and argument
 * wrappers are kept alive until that call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Receiver
{
	/// <java-name>com/telvilin/sdk/injector/receiver/NotificationActionButtonClickReceiver</java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/receiver/NotificationActionButtonClickReceiver", DoNotGenerateAcw=true)]
	public partial class NotificationActionButtonClickReceiver : global::Android.App.Activity {
		/// <summary>
		/// JNI handle of the Java activity class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an activity instance that Android created on the Java
		/// side; transfer says who owns the reference.
		/// </summary>
		protected NotificationActionButtonClickReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NotificationActionButtonClickReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Android creates activities itself, so in that case the handle is already bound and
			// no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() lets a managed subclass instantiate its own Java class; the handle is
			// stored before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the onCreate callback delegate, once per process.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Android's onCreate on a managed subclass arrives here and runs the C# OnCreate with the
		/// saved-state Bundle, which is null on a first launch.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Receiver.NotificationActionButtonClickReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! does not guard anything at run time, so p0 can still be null when Java passes
			// none.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual here, not as an override, so a C# subclass must override this member
		/// for the Register routing to reach its code.
		/// </summary>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Bundle is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For a managed subclass the Java implementation is called directly, so
				// base.OnCreate in an override does not loop back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onNewIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the onNewIntent callback delegate and reuses it afterwards.
		/// </summary>
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for an intent delivered to an activity instance that already exists; it
		/// wraps the intent without taking ownership and runs the C# OnNewIntent.
		/// </summary>
		static void n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Receiver.NotificationActionButtonClickReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewIntent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The connector named here links Java onNewIntent to the handler above.
		/// </summary>
		[global::Android.Runtime.Register ("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnNewIntent (global::Android.Content.Intent? p0)
		{
			const string __id = "onNewIntent.(Landroid/content/Intent;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Intent goes to Java as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onNewIntent, which is the same non-recursive base path that
				// OnCreate uses.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the Intent wrapper from being finalized while Java still reads its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/receiver/NotificationActionButtonClickReceiver", typeof (NotificationActionButtonClickReceiver));
	}
}
