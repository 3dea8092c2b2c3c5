/*
 * Wraps a Java object that implements OnRecommendationModelMapper so managed code can call its
 * single mapping method, and lets calls from Java reach a managed implementation. Construction
 * checks the interface and keeps a global reference to the object's class. The mapping call looks
 * up its method ID once per instance, passes the recommendation and wraps the returned Java
 * object. The static n_ method runs the other way, resolving handles to managed peers and
 * returning the managed result as a new local JNI reference.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Widgets.DataModel;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper", DoNotGenerateAcw=true)]
	internal partial class IOnRecommendationModelMapperInvoker : global::Java.Lang.Object, IOnRecommendationModelMapper {
		/// <summary>
		/// Holds the interface class that Validate checks handles against; the per-instance
		/// class_ref is used for method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper", typeof (IOnRecommendationModelMapperInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IOnRecommendationModelMapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnRecommendationModelMapper> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor runs, so a handle of the wrong type throws
			// InvalidCastException before the peer takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.content.widgets.listener.OnRecommendationModelMapper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Reset to zero after deletion so a repeated Dispose does not delete the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnRecommendationModelMapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid across later
			// calls, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_;
		IntPtr id_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_;
		static Delegate GetOnRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_Handler ()
		{
			if (cb_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_ == null)
				cb_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_);
			return cb_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_;
		}

		static IntPtr n_OnRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller.
			IOnRecommendationModelMapper __this = global::Java.Lang.Object.GetObject<IOnRecommendationModelMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference that the JNI caller
			// receives.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnRecommendationMapping (p0));
			return __ret;
		}

		public unsafe global::Com.Telvilin.Sdk.Content.Widgets.DataModel.ContentWidgetRecommendationDataModel OnRecommendationMapping (global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation p0)
		{
			if (id_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_ == IntPtr.Zero)
				id_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_ = JNIEnv.GetMethodID (class_ref, "onRecommendationMapping", "(Lcom/telvilin/sdk/content/widgets/dataModel/Recommendation;)Lcom/telvilin/sdk/content/widgets/dataModel/ContentWidgetRecommendationDataModel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// CallObjectMethod instead of leaving it open.
			global::Com.Telvilin.Sdk.Content.Widgets.DataModel.ContentWidgetRecommendationDataModel __ret = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.DataModel.ContentWidgetRecommendationDataModel> (JNIEnv.CallObjectMethod (Handle, id_onRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

	}
}
