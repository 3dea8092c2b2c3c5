/*
 * Binds the abstract Java class OnBannerListener for .NET, with two overridable notifications:
 * OnClosed and OnPresented. Creating a managed subclass also creates its Java instance. Each
 * notification's Register attribute names a Get…Handler method, which supplies the delegate that
 * routes a Java call through n_OnClosed or n_OnPresented into the managed override. When not
 * overridden, the virtual methods call the Java implementation. The Null property reads and writes
 * the Java class's static NULL field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Callback {

	[Register ("com/telvilin/sdk/injector/callback/OnBannerListener", DoNotGenerateAcw = true)]
	public abstract partial class OnBannerListener : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/OnBannerListener", typeof (OnBannerListener));

		[Register ("NULL")]
		public static global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener? Null {
			get {
				// GetObjectValue yields a local reference, which the wrapper takes over through
				// TransferLocalRef.
				return Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener> (_members.StaticFields.GetObjectValue ("NULL.Lcom/telvilin/sdk/injector/callback/OnBannerListener;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made for the value is freed in finally, so it is released
				// even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("NULL.Lcom/telvilin/sdk/injector/callback/OnBannerListener;", new JniObjectReference (native_value));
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OnBannerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe OnBannerListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the instance already has a handle, it is not created a second time, and the
			// constructor returns at once.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Passing this.GetType() creates the Java instance for the actual managed
				// subclass. The handle is attached through SetHandle before FinishCreateInstance
				// runs the Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_onClosed;
#pragma warning disable 0169
		static Delegate GetOnClosedHandler ()
		{
			if (cb_onClosed == null)
				cb_onClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClosed);
			return cb_onClosed;
		}

		/// <summary>
		/// Called from Java; it finds the managed peer for the receiver without taking over the
		/// reference and dispatches to the possibly overridden OnClosed.
		/// </summary>
		static void n_OnClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnClosed ();
		}
#pragma warning restore 0169

		[Register ("onClosed", "()V", "GetOnClosedHandler")]
		public virtual unsafe void OnClosed ()
		{
			// The default body makes a virtual Java call, so an object that does not override
			// OnClosed runs the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onClosed.()V", this, null);
		}

		static Delegate? cb_onPresented;
#pragma warning disable 0169
		static Delegate GetOnPresentedHandler ()
		{
			if (cb_onPresented == null)
				cb_onPresented = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPresented);
			return cb_onPresented;
		}

		static void n_OnPresented (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPresented ();
		}
#pragma warning restore 0169

		[Register ("onPresented", "()V", "GetOnPresentedHandler")]
		public virtual unsafe void OnPresented ()
		{
			// Same virtual Java call as OnClosed, for onPresented.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPresented.()V", this, null);
		}

	}
}
