/*
 * Wraps the Java ScheduleTime object, which groups a list of DayRange entries, one GeneralRange
 * and a timezone string. All three properties are read-only here. Each getter calls the Java
 * method over JNI and wraps the result: the list as an IList<DayRange> backed by the Java list,
 * the range as a GeneralRange wrapper and the timezone as a .NET string. Each getter also has a
 * registered handler, so a managed subclass can override it and answer Java callers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='ScheduleTime']"
	[Register ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime", DoNotGenerateAcw=true)]
	public class ScheduleTime : global::Java.Lang.Object {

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

		protected ScheduleTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/ScheduleTime", typeof (ScheduleTime));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='ScheduleTime']/constructor[@name='ScheduleTime' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScheduleTime () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other model classes, an existing handle means the Java object already
			// exists and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type, bound, and then constructed
				// with ()V, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getDayRange;
#pragma warning disable 0169
		static Delegate GetGetDayRangeHandler ()
		{
			if (cb_getDayRange == null)
				cb_getDayRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayRange);
			return cb_getDayRange;
		}

		static IntPtr n_GetDayRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list returned by the override into a Java list local reference
			// that the JNI caller takes over. A null list becomes a null reference.
			return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange>.ToLocalJniHandle (__this.DayRange);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='ScheduleTime']/method[@name='getDayRange' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange>? DayRange {
			[Register ("getDayRange", "()Ljava/util/List;", "GetGetDayRangeHandler")]
			get {
				const string __id = "getDayRange.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the Java List instead of copying it. Reads and changes
				// through the returned IList therefore go over JNI to the list the Java getter
				// returned, where that list allows changes. A null Java list gives null, while an
				// empty list gives an empty IList.
				return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.DayRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getGeneralRange;
#pragma warning disable 0169
		static Delegate GetGetGeneralRangeHandler ()
		{
			if (cb_getGeneralRange == null)
				cb_getGeneralRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneralRange);
			return cb_getGeneralRange;
		}

		static IntPtr n_GetGeneralRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the override's GeneralRange, or a null reference
			// when it returns null.
			return JNIEnv.ToLocalJniHandle (__this.GeneralRange);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='ScheduleTime']/method[@name='getGeneralRange' and count(parameter)=0]"
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange? GeneralRange {
			[Register ("getGeneralRange", "()Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/GeneralRange;", "GetGetGeneralRangeHandler")]
			get {
				const string __id = "getGeneralRange.()Lcom/telvilin/sdk/injector/inapp/net/model/scheduleTime/GeneralRange;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Java object as a GeneralRange, taking over the
				// local reference, and yields null when Java returns null.
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTimezone;
#pragma warning disable 0169
		static Delegate GetGetTimezoneHandler ()
		{
			if (cb_getTimezone == null)
				cb_getTimezone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimezone);
			return cb_getTimezone;
		}

		static IntPtr n_GetTimezone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.ScheduleTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's string is converted into a new Java string for the caller; null stays
			// null.
			return JNIEnv.NewString (__this.Timezone);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='ScheduleTime']/method[@name='getTimezone' and count(parameter)=0]"
		public virtual unsafe string? Timezone {
			[Register ("getTimezone", "()Ljava/lang/String;", "GetGetTimezoneHandler")]
			get {
				const string __id = "getTimezone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string is passed through as Java returns it; nothing here parses or checks
				// it as a time zone id.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
