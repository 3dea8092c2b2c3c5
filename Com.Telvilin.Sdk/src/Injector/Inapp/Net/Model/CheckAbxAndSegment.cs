/*
 * Wraps a Java response object that carries a Data value of type CheckAbxAndSegmentData and an
 * Errors list of InAppApiError. Its properties forward to the Java getters and setters through
 * _members; Errors crosses JNI as a java.util.List, wrapped by JavaList<InAppApiError> when read
 * and turned into a local list reference when written. Static n_ methods with lazily built
 * delegates let Java reach Data and Errors overrides in a managed subclass. Only a no-argument
 * constructor is exposed, so callers create the object first and fill it through the setters.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegment']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegment", DoNotGenerateAcw=true)]
	public class CheckAbxAndSegment : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base Java.Lang.Object this class's member cache so its calls resolve against the
		/// CheckAbxAndSegment Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Declared Java class and managed type, compared by the runtime with an instance's actual
		/// type to pick virtual or non-virtual Java calls.
		/// </summary>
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
		/// Activation constructor for wrapping a Java object that already exists; transfer decides
		/// whether the reference is taken over.
		/// </summary>
		protected CheckAbxAndSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegment']/constructor[@name='CheckAbxAndSegment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CheckAbxAndSegment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this peer is only being
			// attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed for the argument block; SetHandle must run before
			// FinishCreateInstance, which works on this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for Java's getData; null until GetGetDataHandler first builds
		/// it.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Runs when Java calls getData on a managed subclass: finds the peer without taking over
		/// Java's reference and returns a new local reference to Data, or a zero handle if Data is
		/// null.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		static Delegate cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_;
#pragma warning disable 0169
		static Delegate GetSetData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_Handler ()
		{
			if (cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_ == null)
				cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_);
			return cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_;
		}

		/// <summary>
		/// Borrows Java's argument reference to look up or create a CheckAbxAndSegmentData wrapper,
		/// then assigns it through the virtual Data property.
		/// </summary>
		static void n_SetData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData data = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Data = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Data is read and written on the Java object each time; no managed field keeps a copy.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegment']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentData;", "GetGetDataHandler")]
			get {
				// TransferLocalRef lets GetObject release the local reference returned by getData
				// after it finds or makes the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Lcom/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegment']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.CheckAbxAndSegmentData']]"
			[Register ("setData", "(Lcom/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentData;)V", "GetSetData_Lcom_telvilin_sdk_injector_inapp_net_model_CheckAbxAndSegmentData_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle so Java receives null; KeepAlive in finally
					// holds the wrapper until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.(Lcom/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentData;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getErrors, built lazily by GetGetErrorsHandler.
		/// </summary>
		static Delegate cb_getErrors;
#pragma warning disable 0169
		static Delegate GetGetErrorsHandler ()
		{
			if (cb_getErrors == null)
				cb_getErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrors);
			return cb_getErrors;
		}

		static IntPtr n_GetErrors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Errors list to a local java.util.List reference for Java to
			// receive as the result.
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.ToLocalJniHandle (__this.Errors);
		}

		static Delegate cb_setErrors_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetErrors_Ljava_util_List_Handler ()
		{
			if (cb_setErrors_Ljava_util_List_ == null)
				cb_setErrors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrors_Ljava_util_List_);
			return cb_setErrors_Ljava_util_List_;
		}

		static void n_SetErrors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errors)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's list argument as an IList<InAppApiError> without taking over the
			// caller's reference, then assigns it through the virtual property.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> errors = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.FromJniHandle (native_errors, JniHandleOwnership.DoNotTransfer);
			__this.Errors = errors;
		}
#pragma warning restore 0169

		/// <summary>
		/// Errors is typed as IList&lt;InAppApiError&gt; but is a java.util.List on the Java side;
		/// each read wraps the list Java returns.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> Errors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegment']/method[@name='getErrors' and count(parameter)=0]"
			[Register ("getErrors", "()Ljava/util/List;", "GetGetErrorsHandler")]
			get {
				// TransferLocalRef gives the returned local list reference to the JavaList wrapper
				// instead of leaving it to be deleted here.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrors.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegment']/method[@name='setErrors' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.telvilin.sdk.injector.inapp.net.model.InAppApiError&gt;']]"
			[Register ("setErrors", "(Ljava/util/List;)V", "GetSetErrors_Ljava_util_List_Handler")]
			set {
				// The local list reference made here is deleted in finally, and KeepAlive holds
				// the managed list until the Java setter has returned.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrors.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Per-class JNI cache built from the Java class name and this managed type, shared by
		/// class_ref, the constructor and both properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegment", typeof (CheckAbxAndSegment));
	}
}
