/*
 * Managed view of a Java event buffer store: it reads a 64-bit event count, passes an event to
 * addUniqueEvent and returns that method's boolean result, and calls removeEvents. Each member is
 * one JNI call on the wrapped Java object through _members, so nothing is held on the managed
 * side. Every public member has an n_ callback and a lazily cached delegate, so a Java call on a
 * managed subclass reaches the overridden member. The protected constructor wraps an existing Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer
{

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/eventsBuffer/InAppEventsBufferStorage", DoNotGenerateAcw=true)]
	public partial class InAppEventsBufferStorage : global::Java.Lang.Object {
		/// <summary>
		/// Lazily built delegate for the getEventCount callback, reused after the first request.
		/// </summary>
		static global::System.Delegate? cb_getEventCount;
#pragma warning disable 0169
		static global::System.Delegate GetGetEventCountHandler ()
		{
			if (cb_getEventCount == null)
				cb_getEventCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEventCount);
			return cb_getEventCount;
		}

		/// <summary>
		/// Returns the possibly overridden EventCount to a Java caller.
		/// </summary>
		static long n_GetEventCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppEventsBufferStorage __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppEventsBufferStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EventCount;
		}
#pragma warning restore 0169

		public unsafe virtual 	long EventCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventsBuffer']/class[@name='InAppEventsBufferStorage']/method[@name='getEventCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventCount", "()J", "GetGetEventCountHandler")]
			get {
				const string __id = "getEventCount.()J";
			// Java long and C# long are both 64-bit, so the count passes through without
			// narrowing.
			long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_addUniqueEvent_Lcom_telvilin_sdk_event_Event_;
#pragma warning disable 0169
		static global::System.Delegate GetAddUniqueEvent_Lcom_telvilin_sdk_event_Event_Handler ()
		{
			if (cb_addUniqueEvent_Lcom_telvilin_sdk_event_Event_ == null)
				cb_addUniqueEvent_Lcom_telvilin_sdk_event_Event_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddUniqueEvent_Lcom_telvilin_sdk_event_Event_);
			return cb_addUniqueEvent_Lcom_telvilin_sdk_event_Event_;
		}

		/// <summary>
		/// The event handle is borrowed from Java and wrapped without taking ownership before the
		/// virtual AddUniqueEvent runs.
		/// </summary>
		static bool n_AddUniqueEvent_Lcom_telvilin_sdk_event_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppEventsBufferStorage __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppEventsBufferStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Event.Event? e = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddUniqueEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventsBuffer']/class[@name='InAppEventsBufferStorage']/method[@name='addUniqueEvent' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.Event']]"
		[global::Android.Runtime.Register ("addUniqueEvent", "(Lcom/telvilin/sdk/event/Event;)Z", "GetAddUniqueEvent_Lcom_telvilin_sdk_event_Event_Handler")]
		public virtual unsafe bool AddUniqueEvent (global::Com.Telvilin.Sdk.Event.Event? e)
		{
			const string __id = "addUniqueEvent.(Lcom/telvilin/sdk/event/Event;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent as Java null, so how null is treated is left to the Java
				// method.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The bool is exactly what the Java method returns; this wrapper adds no check of
				// its own.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds the event wrapper alive until the call returns so its handle stays valid
				// during it.
				global::System.GC.KeepAlive (e);
			}
		}

		static global::System.Delegate? cb_removeEvents;
#pragma warning disable 0169
		static global::System.Delegate GetRemoveEventsHandler ()
		{
			if (cb_removeEvents == null)
				cb_removeEvents = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveEvents);
			return cb_removeEvents;
		}

		static void n_RemoveEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppEventsBufferStorage __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventsBuffer.InAppEventsBufferStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes a Java call to the virtual RemoveEvents, so a subclass override runs.
			__this.RemoveEvents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventsBuffer']/class[@name='InAppEventsBufferStorage']/method[@name='removeEvents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeEvents", "()V", "GetRemoveEventsHandler")]
		public virtual unsafe void RemoveEvents ()
		{
			const string __id = "removeEvents.()V";
			// No arguments, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected InAppEventsBufferStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties all method lookups in this class to the Java InAppEventsBufferStorage class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/eventsBuffer/InAppEventsBufferStorage", typeof (InAppEventsBufferStorage));
	}
}
