/*
 * Exposes a Java object that groups the conditions of an in-app item: a schedule time object, a
 * list of capping entries and a list of event triggers. C# property reads and writes call the Java
 * getters and setters through _members. The static n_ callbacks carry calls from Java into the C#
 * properties when a managed subclass overrides them. The two lists are converted through
 * JavaList<T>, while ScheduleTime is a bound Java object passed by its existing handle, so only
 * the list paths create and delete extra local references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='Conditions']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/Conditions", DoNotGenerateAcw=true)]
	public partial class Conditions : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI handle of the Java class looked up by _members; ThresholdClass returns the
		/// same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared peer-member table through which the base class resolves this class's methods and
		/// constructors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Read from _members, so it always describes the Java class registered there.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that was passed to XAPeerMembers, here Conditions itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java Conditions instance; transfer decides
		/// who owns the reference.
		/// </summary>
		protected Conditions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the capping getter callback, created on first request and cached so later
		/// requests reuse it.
		/// </summary>
		static Delegate? cb_getCapping;

		/// <summary>
		/// Named as the connector in getCapping's Register attribute.
		/// </summary>
		static Delegate GetGetCappingHandler ()
		{
			if (cb_getCapping == null)
				cb_getCapping = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCapping));
			return cb_getCapping;
		}

		/// <summary>
		/// Resolves the C# peer without taking the reference, reads Capping, and returns a new
		/// local reference to a Java list of the entries.
		/// </summary>
		static IntPtr n_GetCapping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>.ToLocalJniHandle (__this.Capping);
		}

		static Delegate? cb_setCapping_Ljava_util_List_;

		static Delegate GetSetCapping_Ljava_util_List_Handler ()
		{
			if (cb_setCapping_Ljava_util_List_ == null)
				cb_setCapping_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCapping_Ljava_util_List_));
			return cb_setCapping_Ljava_util_List_;
		}

		/// <summary>
		/// The Java caller keeps ownership of both references; the wrapped list is assigned to
		/// Capping, whose setter converts it back unless it is overridden.
		/// </summary>
		static void n_SetCapping_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capping)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var capping = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>.FromJniHandle (native_capping, JniHandleOwnership.DoNotTransfer)!;
			__this.Capping = capping;
		}

		/// <summary>
		/// The event-trigger callbacks follow the same pattern as the capping ones, with
		/// EventTrigger elements.
		/// </summary>
		static Delegate? cb_getEventTriggers;

		static Delegate GetGetEventTriggersHandler ()
		{
			if (cb_getEventTriggers == null)
				cb_getEventTriggers = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEventTriggers));
			return cb_getEventTriggers;
		}

		static IntPtr n_GetEventTriggers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>.ToLocalJniHandle (__this.EventTriggers);
		}

		static Delegate? cb_setEventTriggers_Ljava_util_List_;

		static Delegate GetSetEventTriggers_Ljava_util_List_Handler ()
		{
			if (cb_setEventTriggers_Ljava_util_List_ == null)
				cb_setEventTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEventTriggers_Ljava_util_List_));
			return cb_setEventTriggers_Ljava_util_List_;
		}

		/// <summary>
		/// Takes the Java list without ownership and assigns it through the virtual EventTriggers
		/// property.
		/// </summary>
		static void n_SetEventTriggers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventTriggers)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventTriggers = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>.FromJniHandle (native_eventTriggers, JniHandleOwnership.DoNotTransfer)!;
			__this.EventTriggers = eventTriggers;
		}

		/// <summary>
		/// Cached delegate for the schedule-time getter callback.
		/// </summary>
		static Delegate? cb_getScheduleTime;

		static Delegate GetGetScheduleTimeHandler ()
		{
			if (cb_getScheduleTime == null)
				cb_getScheduleTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetScheduleTime));
			return cb_getScheduleTime;
		}

		/// <summary>
		/// ScheduleTime is a single object rather than a list, so JNIEnv.ToLocalJniHandle makes the
		/// local reference directly from it.
		/// </summary>
		static IntPtr n_GetScheduleTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScheduleTime);
		}

		static Delegate? cb_setScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_;

		static Delegate GetSetScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_Handler ()
		{
			if (cb_setScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_ == null)
				cb_setScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_));
			return cb_setScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_;
		}

		/// <summary>
		/// Unlike the list setter callbacks, the GetObject result is passed on without the
		/// null-forgiving operator, matching the nullable ScheduleTime property.
		/// </summary>
		static void n_SetScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleTime)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scheduleTime = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime> (native_scheduleTime, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleTime = scheduleTime;
		}

		/// <summary>
		/// All three arguments are nullable in C#; the Java signature orders them as ScheduleTime,
		/// capping list, event-trigger list.
		/// </summary>
		[Register (".ctor", "(Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe Conditions (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime? scheduleTime, IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>? capping, IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>? eventTriggers)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction stops here and no new Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Only the lists need conversion into new local references; scheduleTime already has
			// its own Java handle.
			var native_capping = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>.ToLocalJniHandle (capping);
			var native_eventTriggers = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>.ToLocalJniHandle (eventTriggers);
			try {
				// Three slots in signature order: 0 is scheduleTime, 1 is capping and 2 is
				// eventTriggers; any other order would pass arguments to the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null scheduleTime is sent as IntPtr.Zero, which reaches Java as null.
				__args [0] = new JniArgumentValue ((scheduleTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduleTime).Handle);
				__args [1] = new JniArgumentValue (native_capping);
				__args [2] = new JniArgumentValue (native_eventTriggers);
				// The start call yields the Java object's reference, SetHandle binds it with
				// ownership of that local reference, and the finish call completes construction
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes only the two list references made above; scheduleTime's handle was not
				// created here, so it is left alone, and KeepAlive holds all three arguments until
				// the JNI work is done.
				JNIEnv.DeleteLocalRef (native_capping);
				JNIEnv.DeleteLocalRef (native_eventTriggers);
				GC.KeepAlive (scheduleTime);
				GC.KeepAlive (capping);
				GC.KeepAlive (eventTriggers);
			}
		}

		/// <summary>
		/// Nullable list of Capping entries; reading calls the Java getter and wraps its list, and
		/// writing converts the C# list and calls the Java setter.
		/// </summary>
		public unsafe virtual IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>? Capping {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='Conditions']/method[@name='getCapping' and count(parameter)=0]"
			[Register ("getCapping", "()Ljava/util/List;", "GetGetCappingHandler")]
			get {
				// The lookup key is the method name plus its JNI signature and must match the Java
				// method exactly.
				const string __id = "getCapping.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference (TransferLocalRef).
				return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCapping", "(Ljava/util/List;)V", "GetSetCapping_Ljava_util_List_Handler")]
			set {
				const string __id = "setCapping.(Ljava/util/List;)V";
				// This local reference exists only for the setter call and is deleted in finally.
				var native_value = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get and set marshalling as Capping, with EventTrigger elements.
		/// </summary>
		public unsafe virtual IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>? EventTriggers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='Conditions']/method[@name='getEventTriggers' and count(parameter)=0]"
			[Register ("getEventTriggers", "()Ljava/util/List;", "GetGetEventTriggersHandler")]
			get {
				const string __id = "getEventTriggers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEventTriggers", "(Ljava/util/List;)V", "GetSetEventTriggers_Ljava_util_List_Handler")]
			set {
				const string __id = "setEventTriggers.(Ljava/util/List;)V";
				var native_value = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.EventTrigger>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Nullable bound object; no list conversion is involved, so the getter wraps the returned
		/// reference directly.
		/// </summary>
		public unsafe virtual global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime? ScheduleTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='Conditions']/method[@name='getScheduleTime' and count(parameter)=0]"
			[Register ("getScheduleTime", "()Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;", "GetGetScheduleTimeHandler")]
			get {
				const string __id = "getScheduleTime.()Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetObject takes ownership of the returned reference while
				// producing the C# wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScheduleTime", "(Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;)V", "GetSetScheduleTime_Lcom_telvilin_sdk_injector_inapp_net_model_scheduleTime_ScheduleTime_Handler")]
			set {
				const string __id = "setScheduleTime.(Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value's own handle is passed, or IntPtr.Zero for null; no new reference
					// is created, so finally has nothing to delete and only keeps value alive.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Ties this binding to the Java class named here; all method ids in this type resolve
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/Conditions", typeof (Conditions));
	}
}
