/*
 * Binds a Java listener interface with a single no-argument callback, in both directions. The
 * invoker wraps a Java object that implements the interface and forwards OnEventAddedWorkFinished
 * to it through a JNI method ID, looked up from a global reference to the object's class that the
 * invoker holds until Dispose. The implementor is a Java-visible object whose callback raises a
 * .NET EventHandler, using the sender captured when it was constructed. The static connector
 * routes Java calls made on managed implementations to their interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Workmanager {

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListener", DoNotGenerateAcw=true)]
	internal class IInAppEventBufferListenerInvoker : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener {
		/// <summary>
		/// Lookups for the interface's own Java class, which Validate uses for its instanceof
		/// check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListener", typeof (IInAppEventBufferListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual class rather than the interface; it is
		/// created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of some other Java type fails here
			// with InvalidCastException, and the message names the object's real class before any
			// peer exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.injector.inapp.workmanager.IInAppEventBufferListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to zero ensure that a second Dispose does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base dispose runs last, after the class reference has already been released.
			base.Dispose (disposing);
		}

		public IInAppEventBufferListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native call, so it is promoted to a global reference for the invoker's lifetime and
			// the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the connector; created on first use and not locked, like the
		/// connectors above.
		/// </summary>
		static Delegate? cb_onEventAddedWorkFinished;
		static Delegate GetOnEventAddedWorkFinishedHandler ()
		{
			if (cb_onEventAddedWorkFinished == null)
				cb_onEventAddedWorkFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEventAddedWorkFinished);
			return cb_onEventAddedWorkFinished;
		}
#pragma warning disable 0169
		static void n_OnEventAddedWorkFinished (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java receiver to its managed implementation and calls it; DoNotTransfer
			// leaves the caller's reference alone.
			global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEventAddedWorkFinished ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID, zero until the first call.
		/// </summary>
		IntPtr id_onEventAddedWorkFinished;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/interface[@name='IInAppEventBufferListener']/method[@name='onEventAddedWorkFinished' and count(parameter)=0]"
		public unsafe void OnEventAddedWorkFinished ()
		{
			if (id_onEventAddedWorkFinished == IntPtr.Zero)
				id_onEventAddedWorkFinished = JNIEnv.GetMethodID (class_ref, "onEventAddedWorkFinished", "()V");
			// A virtual call, so the wrapped object's own implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onEventAddedWorkFinished);
		}

	}

	/// <summary>
	/// The Java class this object is created as, registered under its own name so Java sees a real
	/// implementation of the interface.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListenerImplementor")]
	internal sealed class IInAppEventBufferListenerImplementor : global::Java.Lang.Object, IInAppEventBufferListener {
		/// <summary>
		/// Passed as the sender argument to every handler; fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Multicast handler list; null when nothing is subscribed.
		/// </summary>
		public EventHandler? Handler;
		public IInAppEventBufferListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the object created above, once the handle
			// is attached to this peer.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnEventAddedWorkFinished ()
		{
			// Reads the field once into a local, so a handler removed on another thread between
			// the null check and the call cannot cause a null dereference.
			EventHandler? __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IInAppEventBufferListenerImplementor value)
		{
			// True once every handler has been removed, which lets a caller tell that the
			// implementor no longer has listeners.
			return value.Handler == null;
		}
	}

}
