/*
 * Wraps the Java GeneralRange object, a pair of java.util.Date values for a start and a stop, with
 * both getters and setters. Reads and writes go straight to the Java object over JNI, so the
 * managed properties hold no copy of the dates. Each getter and setter has a cached delegate and
 * an n_ method registered for it. This lets Java calls to getStart, setStart, getStop and setStop
 * reach overrides in a managed subclass. Nothing here checks that start comes before stop or that
 * either one is set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='GeneralRange']"
	[Register ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/GeneralRange", DoNotGenerateAcw=true)]
	public class GeneralRange : global::Java.Lang.Object {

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

		protected GeneralRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/scheduleTime/GeneralRange", typeof (GeneralRange));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='GeneralRange']/constructor[@name='GeneralRange' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GeneralRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the object is already bound to a Java instance, as in DayRange.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocate, bind with SetHandle, then run the Java ()V constructor;
				// FinishCreateInstance needs the handle that SetHandle has just set.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getStart;
#pragma warning disable 0169
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStart);
			return cb_getStart;
		}

		static IntPtr n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Date the managed getter
			// produced, and the JNI caller takes it over. A null Date goes back as a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Start);
		}
#pragma warning restore 0169

		static Delegate? cb_setStart_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetStart_Ljava_util_Date_Handler ()
		{
			if (cb_setStart_Ljava_util_Date_ == null)
				cb_setStart_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStart_Ljava_util_Date_);
			return cb_setStart_Ljava_util_Date_;
		}

		static void n_SetStart_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Date reference is owned by the JNI frame, so it is wrapped with
			// DoNotTransfer. A null argument from Java becomes a null Date passed to the managed
			// setter.
			global::Java.Util.Date? p_start = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_start, JniHandleOwnership.DoNotTransfer);
			__this.Start = p_start;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='GeneralRange']/method[@name='getStart' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? Start {
			[Register ("getStart", "()Ljava/util/Date;", "GetGetStartHandler")]
			get {
				const string __id = "getStart.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result wraps whatever Date object the Java getter returns, or is null when
				// it returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStart", "(Ljava/util/Date;)V", "GetSetStart_Ljava_util_Date_Handler")]
			set {
				const string __id = "setStart.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which Java receives as null. Otherwise the
					// Date's existing JNI handle is passed as is, without creating a new
					// reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper reachable until the Java call has returned. Without
					// it the collector could reclaim the wrapper during the call and release the
					// handle that __args still points to.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getStop;
#pragma warning disable 0169
		static Delegate GetGetStopHandler ()
		{
			if (cb_getStop == null)
				cb_getStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStop);
			return cb_getStop;
		}

		static IntPtr n_GetStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirror of n_GetStart for the stop date, with the same rules for ownership and null.
			return JNIEnv.ToLocalJniHandle (__this.Stop);
		}
#pragma warning restore 0169

		static Delegate? cb_setStop_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetStop_Ljava_util_Date_Handler ()
		{
			if (cb_setStop_Ljava_util_Date_ == null)
				cb_setStop_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStop_Ljava_util_Date_);
			return cb_setStop_Ljava_util_Date_;
		}

		static void n_SetStop_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stop)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.ScheduleTime.GeneralRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in n_SetStart, the argument stays owned by the JNI frame, and null passes through
			// to the setter.
			global::Java.Util.Date? p_stop = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_stop, JniHandleOwnership.DoNotTransfer);
			__this.Stop = p_stop;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.scheduleTime']/class[@name='GeneralRange']/method[@name='getStop' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? Stop {
			[Register ("getStop", "()Ljava/util/Date;", "GetGetStopHandler")]
			get {
				const string __id = "getStop.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStop", "(Ljava/util/Date;)V", "GetSetStop_Ljava_util_Date_Handler")]
			set {
				const string __id = "setStop.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero-handle rule as setStart; passing null sends Java a null
					// stop date.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Same reason as in the Start setter: value must outlive the JNI call that
					// uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
