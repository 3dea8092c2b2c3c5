/*
 * Gives managed code access to a Java helper class that buffers events. Static methods call the
 * Java static methods for JSON conversion of Event objects. Instance methods dispatch virtually
 * through _members. The n_ stubs registered for three of them let Java calls reach a managed
 * subclass's overrides. SavingEventCallback presents the Java listener setter as a .NET event:
 * handlers are collected on a single implementor held through a weak reference. That implementor
 * is registered through SetSavingEventCallback when none is alive, and the listener is cleared
 * with null once its last handler is removed.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Workmanager {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/workmanager/InAppEventBufferHelper", DoNotGenerateAcw=true)]
	public class InAppEventBufferHelper : global::Java.Lang.Object {
		/// <summary>
		/// EventHelper reuses a live implementor from the weak reference; otherwise it creates one
		/// through the factory and registers it via SetSavingEventCallback, then appends the
		/// handler to its Handler.
		/// </summary>
		public event global::System.EventHandler SavingEventCallback {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener, global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerImplementor> (
						ref weak_implementor_SetSavingEventCallback,
						__CreateIInAppEventBufferListenerImplementor,
						SetSavingEventCallback,
						__h => __h.Handler += value);
			}
			// Detaches the handler; when __IsEmpty reports the implementor has no handlers left,
			// the Java listener is cleared by passing null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener, global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerImplementor> (
						ref weak_implementor_SetSavingEventCallback,
						global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerImplementor.__IsEmpty,
						__v => SetSavingEventCallback (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// A weak reference, so this object does not keep the implementor alive by itself; if the
		/// implementor has been collected, the next add creates and registers a new one.
		/// </summary>
		global::System.WeakReference weak_implementor_SetSavingEventCallback;

		/// <summary>
		/// Factory used by the add accessor; it passes this helper into the new implementor.
		/// </summary>
		global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerImplementor __CreateIInAppEventBufferListenerImplementor ()
		{
			return new global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerImplementor (this);
		}

		/// <summary>
		/// Peer metadata for the Java class; every call below finds its Java method by a
		/// "name.signature" key through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/workmanager/InAppEventBufferHelper", typeof (InAppEventBufferHelper));

		/// <summary>
		/// Hides the inherited member and returns the JNI class handle resolved from _members.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer states whether the given
		/// reference is consumed.
		/// </summary>
		protected InAppEventBufferHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']/constructor[@name='InAppEventBufferHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InAppEventBufferHelper () : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only if a Java object is already attached, in which case no second
			// Java instance is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass get a matching Java object. The returned
			// local reference is handed to SetHandle, which takes ownership of it, before
			// FinishCreateInstance completes construction with the no-argument "()V" constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']/method[@name='deserializeFromJson' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("deserializeFromJson", "(Ljava/lang/String;Ljava/lang/Class;)Lcom/telvilin/sdk/event/Event;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Event.Event DeserializeFromJson (string? jsonString, global::Java.Lang.Class? eventType)
		{
			// Created before the try so that the finally block always deletes it, even when the
			// Java call throws.
			IntPtr native_jsonString = global::Android.Runtime.JNIEnv.NewString (jsonString);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_jsonString);
				// A null eventType is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((eventType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserializeFromJson.(Ljava/lang/String;Ljava/lang/Class;)Lcom/telvilin/sdk/event/Event;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns and frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.Event> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonString);
				// Keeps eventType's wrapper reachable until the native call is done, so its handle
				// cannot be released partway through.
				GC.KeepAlive (eventType);
			}
		}

		static Delegate? cb_saveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_;
#pragma warning disable 0169
		static Delegate GetSaveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_Handler ()
		{
			if (cb_saveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_ is null)
				cb_saveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_);
			return cb_saveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_;
		}

		/// <summary>
		/// Java-to-managed stub: wraps both handles without taking ownership, and e may be null;
		/// the call then dispatches to any managed override.
		/// </summary>
		static void n_SaveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.InAppEventBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Event.Event? e = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SaveEventForInAppBuffer (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']/method[@name='saveEventForInAppBuffer' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.Event']]"
		[global::Android.Runtime.Register ("saveEventForInAppBuffer", "(Lcom/telvilin/sdk/event/Event;)V", "GetSaveEventForInAppBuffer_Lcom_telvilin_sdk_event_Event_Handler")]
		public virtual unsafe void SaveEventForInAppBuffer (global::Com.Telvilin.Sdk.Event.Event? e)
		{
			// The key combines method name and JNI signature. Virtual dispatch here means a
			// managed override receives Java's calls through the stub above; calling the base
			// method from that override reaches the Java implementation instead of looping back.
			const string __id = "saveEventForInAppBuffer.(Lcom/telvilin/sdk/event/Event;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as null.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps e's wrapper alive until the Java call returns.
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']/method[@name='serializeToJson' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.Event']]"
		[global::Android.Runtime.Register ("serializeToJson", "(Lcom/telvilin/sdk/event/Event;)Ljava/lang/String;", "")]
		public static unsafe string? SerializeToJson (global::Com.Telvilin.Sdk.Event.Event? e)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Static call; no instance is needed to serialize an event.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("serializeToJson.(Lcom/telvilin/sdk/event/Event;)Ljava/lang/String;", __args);
				// The Java string is copied into a managed string and its local reference
				// released; a Java null return gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate? cb_setSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_;
#pragma warning disable 0169
		static Delegate GetSetSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_Handler ()
		{
			if (cb_setSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_ is null)
				cb_setSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_);
			return cb_setSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_;
		}

		/// <summary>
		/// Java-to-managed stub: the listener handle is wrapped without ownership and may be null
		/// before reaching the managed setter.
		/// </summary>
		static void n_SetSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.InAppEventBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener? listener = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetSavingEventCallback (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']/method[@name='setSavingEventCallback' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.workmanager.IInAppEventBufferListener']]"
		[global::Android.Runtime.Register ("setSavingEventCallback", "(Lcom/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListener;)V", "GetSetSavingEventCallback_Lcom_telvilin_sdk_injector_inapp_workmanager_IInAppEventBufferListener_Handler")]
		public virtual unsafe void SetSavingEventCallback (global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListener? listener)
		{
			// Passing null clears the Java listener; the event's remove accessor relies on this
			// once no handlers remain.
			const string __id = "setSavingEventCallback.(Lcom/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_triggerCachedEvents;
#pragma warning disable 0169
		static Delegate GetTriggerCachedEventsHandler ()
		{
			if (cb_triggerCachedEvents is null)
				cb_triggerCachedEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerCachedEvents);
			return cb_triggerCachedEvents;
		}

		/// <summary>
		/// Java-to-managed stub that forwards to the managed, possibly overridden,
		/// TriggerCachedEvents.
		/// </summary>
		static void n_TriggerCachedEvents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Workmanager.InAppEventBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerCachedEvents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.workmanager']/class[@name='InAppEventBufferHelper']/method[@name='triggerCachedEvents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerCachedEvents", "()V", "GetTriggerCachedEventsHandler")]
		public virtual unsafe void TriggerCachedEvents ()
		{
			const string __id = "triggerCachedEvents.()V";
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
