/*
 * Concrete subclass the runtime can create when it has to wrap a Java object of this listener kind
 * that has no managed subclass of its own. Each override puts its arguments into a stack-allocated
 * array of JNI values and asks _members to call the Java method with the same name and signature
 * on the wrapped object, so the Java implementation does the work. Results come back as managed
 * values, and every reference created along the way is released or kept alive until the call ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp {

	/// <summary>
	/// Registered under the same Java name as the abstract class, because it wraps objects of that
	/// Java class rather than defining a new one.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/injector/inapp/OnInAppListener", DoNotGenerateAcw=true)]
	internal class OnInAppListenerInvoker : global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener {

		/// <summary>
		/// Only this handle-based constructor exists, so an instance always wraps an existing Java
		/// object and never creates one.
		/// </summary>
		public OnInAppListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate from the base class's _members so that ManagedPeerType reports the invoker
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/OnInAppListener", typeof (OnInAppListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onContextFromAppRequired' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onContextFromAppRequired", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Ljava/util/HashMap;", "GetOnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> OnContextFromAppRequired (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			// The finally block runs whether the Java call returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message becomes IntPtr.Zero, which Java receives as null; otherwise the
				// message's existing Java handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches through the Java object's own method table, so whatever Java class
				// implements onContextFromAppRequired handles the call.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("onContextFromAppRequired.(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Ljava/util/HashMap;", this, __args);
				// TransferLocalRef lets the returned dictionary wrapper own the local reference
				// Java handed back.
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 reachable until the Java call has finished, because only its raw handle
				// was placed in the argument array.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onCustomAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap'] and parameter[3][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onCustomAction", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe void OnCustomAction (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p2)
		{
			// Creates a new local reference holding a Java copy of the string; it must be deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the dictionary into a new local reference to a Java map, also deleted after
			// the call.
			IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The message is passed by its existing handle, so it needs GC.KeepAlive below
				// rather than DeleteLocalRef.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onCustomAction.(Ljava/lang/String;Ljava/util/HashMap;Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", this, __args);
			} finally {
				// Both temporary references are deleted in finally, so they are released even if
				// the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary and message alive until the call has completed.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onDismissed' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onDismissed", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe void OnDismissed (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as above: a null message is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// No result is read back; the Java implementation's side effects are the whole
				// effect of the call.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDismissed.(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onHandledOpenDeepLink' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onHandledOpenDeepLink", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe void OnHandledOpenDeepLink (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to the wrapped Java object's onHandledOpenDeepLink.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onHandledOpenDeepLink.(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onHandledOpenUrl' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onHandledOpenUrl", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe void OnHandledOpenUrl (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to the wrapped Java object's onHandledOpenUrl.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onHandledOpenUrl.(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onShown' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onShown", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe void OnShown (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to the wrapped Java object's onShown.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onShown.(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='shouldShow' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("shouldShow", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Z", "GetShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public override unsafe bool ShouldShow (global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java method's boolean result comes back already converted to a .NET bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("shouldShow.(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Z", this, __args);
			return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
