/*
 * Lets C# construct a Java CustomEvent from an action, a label and a TrackerParams object. The
 * type derives from the model-package Event, so an instance can be passed to Tracker.Send. The
 * public constructor builds the Java object in two steps: it allocates it and binds the handle to
 * this wrapper, then runs the Java constructor with the same arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event.model']/class[@name='CustomEvent']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/model/CustomEvent", DoNotGenerateAcw=true)]
	public partial class CustomEvent : global::Com.Telvilin.Sdk.Event.Model.Event {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/model/CustomEvent", typeof (CustomEvent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CustomEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model']/class[@name='CustomEvent']/constructor[@name='CustomEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telvilin.sdk.event.TrackerParams']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/TrackerParams;)V", "")]
		public unsafe CustomEvent (string? action, string? label, global::Com.Telvilin.Sdk.Event.TrackerParams? @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor ids have no method name, only the signature: two strings and a
			// TrackerParams, returning void.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/TrackerParams;)V";

			// If a handle is already attached at this point, a Java instance already exists for
			// this wrapper, and creating a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var native_action = global::Android.Runtime.JNIEnv.NewString (action);
			var native_label = global::Android.Runtime.JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_label);
				__args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// GetType() is passed, so a managed subclass is created as its own Java type
				// rather than as a plain CustomEvent.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_action);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_label);
				// Keeps the TrackerParams wrapper alive until the constructor call has finished;
				// the two strings are deleted just before.
				global::System.GC.KeepAlive (@params);
			}
		}
	}
}
