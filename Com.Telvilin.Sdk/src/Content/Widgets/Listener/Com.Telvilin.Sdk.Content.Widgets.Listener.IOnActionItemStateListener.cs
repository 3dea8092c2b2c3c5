/*
 * Lets .NET code call, and be called through, a Java listener interface with two callbacks over
 * JNI. Each callback takes a model item: one reports a click with a flag and an image button, and
 * the other returns a boolean state. The invoker wraps an existing Java object that implements the
 * interface. Its constructor checks the instance type and keeps the object's class as a global
 * reference, outgoing calls resolve and cache method IDs against that class, and Dispose releases
 * it. Calls in the other direction go through the static n_ methods: Java reaches them through
 * delegates named in the Register attributes, and they turn raw handles into managed peers before
 * forwarding to the managed implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnActionItemStateListener']"
	[Register ("com/telvilin/sdk/content/widgets/listener/OnActionItemStateListener", "", "Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListenerInvoker")]
	public interface IOnActionItemStateListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnActionItemStateListener']/method[@name='onReceiveClickAction' and count(parameter)=3 and parameter[1][@type='com.telvilin.sdk.content.model.BaseModel'] and parameter[2][@type='boolean'] and parameter[3][@type='android.widget.ImageButton']]"
		[Register ("onReceiveClickAction", "(Lcom/telvilin/sdk/content/model/BaseModel;ZLandroid/widget/ImageButton;)V", "GetOnReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_Handler")]
		void OnReceiveClickAction (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0, bool p1, global::Android.Widget.ImageButton? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnActionItemStateListener']/method[@name='onStateCheck' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.content.model.BaseModel']]"
		[Register ("onStateCheck", "(Lcom/telvilin/sdk/content/model/BaseModel;)Z", "GetOnStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_Handler")]
		bool OnStateCheck (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0);

	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being emitted for this type. The type
	/// only wraps Java instances that already exist, so it needs no Java-side class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/listener/OnActionItemStateListener", DoNotGenerateAcw=true)]
	internal class IOnActionItemStateListenerInvoker : global::Java.Lang.Object, IOnActionItemStateListener {
		/// <summary>
		/// Peer-member cache keyed by the Java interface name. java_class_ref resolves the
		/// interface class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/listener/OnActionItemStateListener", typeof (IOnActionItemStateListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. It is
		/// set in the constructor, used for every method ID lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle. transfer says whether ownership of the handle's JNI
		/// reference passes to the peer.
		/// </summary>
		public static Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is bound to a peer. An object
		/// that does not implement the interface is rejected there with an InvalidCastException
		/// that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.content.widgets.listener.OnActionItemStateListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips the delete instead
		/// of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnActionItemStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only in the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is deleted so it does not hold a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field keeps the marshalling delegate reachable for as long as Java may call
		/// through it, and creates it only once.
		/// </summary>
		static Delegate? cb_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_;
		/// <summary>
		/// Named as the connector in the interface's Register attribute. The runtime calls it when
		/// a managed implementation is exposed to Java, to get the native entry point for
		/// onReceiveClickAction.
		/// </summary>
		static Delegate GetOnReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_Handler ()
		{
			if (cb_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_ is null)
				cb_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_OnReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_);
			return cb_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_;
		}

		/// <summary>
		/// Entry point from Java. The this, p0 and p2 handles are wrapped with DoNotTransfer
		/// because the references stay owned by the JNI call frame. The boolean arrives as is, and
		/// the call is then dispatched to the managed implementation.
		/// </summary>
		static void n_OnReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Content.Model.BaseModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Android.Widget.ImageButton> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceiveClickAction (p0, p1, p2);
		}

		/// <summary>
		/// Method ID cached per invoker instance. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_;
		public unsafe void OnReceiveClickAction (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0, bool p1, global::Android.Widget.ImageButton? p2)
		{
			// Resolves the method by name and JNI signature: a BaseModel, Z for boolean, an
			// ImageButton, and V for the void return.
			if (id_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_ == IntPtr.Zero)
				id_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_ = JNIEnv.GetMethodID (class_ref, "onReceiveClickAction", "(Lcom/telvilin/sdk/content/model/BaseModel;ZLandroid/widget/ImageButton;)V");
			// The arguments live on the stack for this call only. A null managed argument is sent
			// as a null Java reference (IntPtr.Zero).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_, __args);
		}

		/// <summary>
		/// Same caching scheme as the click callback, for onStateCheck.
		/// </summary>
		static Delegate? cb_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_;
		static Delegate GetOnStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_Handler ()
		{
			if (cb_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_ is null)
				cb_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_);
			return cb_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_;
		}

		/// <summary>
		/// Java-to-managed path for onStateCheck. The managed result is returned directly as the
		/// Java boolean.
		/// </summary>
		static bool n_OnStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Content.Model.BaseModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnStateCheck (p0);
			return __ret;
		}

		IntPtr id_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_;
		public unsafe bool OnStateCheck (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0)
		{
			// Signature (BaseModel)Z: one object argument and a boolean result.
			if (id_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_ == IntPtr.Zero)
				id_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_ = JNIEnv.GetMethodID (class_ref, "onStateCheck", "(Lcom/telvilin/sdk/content/model/BaseModel;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallBooleanMethod returns the Java method's boolean result, which is passed back
			// unchanged.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_, __args);
			return __ret;
		}

	}
}
