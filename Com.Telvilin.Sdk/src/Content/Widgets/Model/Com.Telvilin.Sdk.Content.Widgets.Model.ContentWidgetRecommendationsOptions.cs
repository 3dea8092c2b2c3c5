/*
 * Adds a recommendation model mapper to the widget options and a constructor that sets activity,
 * slug and mapper in one Java call. The mapper property reads and writes the Java field directly.
 * The slug string is made as a temporary Java string for the constructor call and released
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetRecommendationsOptions']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/model/ContentWidgetRecommendationsOptions", DoNotGenerateAcw=true)]
	public class ContentWidgetRecommendationsOptions : global::Com.Telvilin.Sdk.Content.Widgets.Model.ContentWidgetOptions {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetRecommendationsOptions']/field[@name='mapper']"
		[Register ("mapper")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Listener.IOnRecommendationModelMapper? Mapper {
			get {
				// The Java field holds an OnRecommendationModelMapper. It is returned as the
				// managed interface, and the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Listener.IOnRecommendationModelMapper>(_members.InstanceFields.GetObjectValue("mapper.Lcom/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference to the mapper is deleted in finally after Java stores its
				// own reference.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mapper.Lcom/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The new modifier hides the base class_ref, so code in this class resolves the subclass's
		/// Java class.
		/// </summary>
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
			// Uses this subclass's Java class rather than the base options class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance with the given reference ownership.
		/// </summary>
		protected ContentWidgetRecommendationsOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/model/ContentWidgetRecommendationsOptions", typeof (ContentWidgetRecommendationsOptions));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetRecommendationsOptions']/constructor[@name='ContentWidgetRecommendationsOptions' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telvilin.sdk.content.widgets.listener.OnRecommendationModelMapper']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Lcom/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper;)V", "")]
		public unsafe ContentWidgetRecommendationsOptions (global::Android.App.Activity? activity, string? slug, global::Com.Telvilin.Sdk.Content.Widgets.Listener.IOnRecommendationModelMapper? mapper) :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound, as when Java itself creates
			// the instance.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try block so the finally block can delete this local string
			// reference after the constructor call.
			IntPtr native_slug = global::Android.Runtime.JNIEnv.NewString (slug);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null activity or mapper is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_slug);
				__args [2] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Ljava/lang/String;Lcom/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor with
				// the same three arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Ljava/lang/String;Lcom/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_slug);
				// Keeps activity and mapper reachable until the Java constructor that uses their
				// handles has returned.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (mapper);
			}
		}

	}
}
