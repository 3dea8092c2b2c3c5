/*
 * Wraps the Java DayRange object, which exposes three read-only strings for a day, a start time
 * and a stop time. Managed code can create one with the parameterless constructor or receive one
 * from Java. Each property read calls the matching Java getter over JNI and converts the result
 * into a .NET string. Each getter also has a registered handler pair (GetGet…Handler and n_Get…),
 * so that when a managed subclass overrides a property, Java calls to that getter reach the
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='DayRange']"
	[Register ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/DayRange", DoNotGenerateAcw=true)]
	public class DayRange : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DayRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/DayRange", typeof (DayRange));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='DayRange']/constructor[@name='DayRange' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DayRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java instance, for example
			// when Java created it and the runtime is building the managed peer. In that case a
			// second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(), so a managed subclass gets its own Java class. SetHandle binds it to
				// this wrapper, and FinishCreateInstance then runs the Java ()V constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached so the marshalling delegate is built once and stays reachable for as long as Java
		/// may call through it.
		/// </summary>
		static Delegate? cb_getDay;
#pragma warning disable 0169
		static Delegate GetGetDayHandler ()
		{
			// The delegate is created on the first request only and reused afterwards.
			if (cb_getDay == null)
				cb_getDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDay);
			return cb_getDay;
		}

		static IntPtr n_GetDay (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point for Java calls to getDay on an object whose managed type overrides Day.
			// DoNotTransfer is used because the this reference belongs to the JNI call frame.
			// NewString returns a local reference that Java receives as the return value, or a
			// null reference for a null string.
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Day);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='DayRange']/method[@name='getDay' and count(parameter)=0]"
		public virtual unsafe string? Day {
			[Register ("getDay", "()Ljava/lang/String;", "GetGetDayHandler")]
			get {
				const string __id = "getDay.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod dispatches to the Java getDay. GetString turns the
				// returned local reference into a .NET string, keeping null as null, and releases
				// the reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTimeStart;
#pragma warning disable 0169
		static Delegate GetGetTimeStartHandler ()
		{
			if (cb_getTimeStart == null)
				cb_getTimeStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeStart);
			return cb_getTimeStart;
		}

		static IntPtr n_GetTimeStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TimeStart);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='DayRange']/method[@name='getTimeStart' and count(parameter)=0]"
		public virtual unsafe string? TimeStart {
			[Register ("getTimeStart", "()Ljava/lang/String;", "GetGetTimeStartHandler")]
			get {
				const string __id = "getTimeStart.()Ljava/lang/String;";
				// Same path as Day, for the start time string; what format the text has is set by
				// the Java object, and nothing here parses it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTimeStop;
#pragma warning disable 0169
		static Delegate GetGetTimeStopHandler ()
		{
			if (cb_getTimeStop == null)
				cb_getTimeStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeStop);
			return cb_getTimeStop;
		}

		static IntPtr n_GetTimeStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TimeStop);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='DayRange']/method[@name='getTimeStop' and count(parameter)=0]"
		public virtual unsafe string? TimeStop {
			[Register ("getTimeStop", "()Ljava/lang/String;", "GetGetTimeStopHandler")]
			get {
				const string __id = "getTimeStop.()Ljava/lang/String;";
				// Same path again, for the stop time; nothing here checks that the stop comes
				// after the start.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
