/*
 * Wraps a Java tracker settings object that holds an AutoTrackingSettings field, which C# reads
 * and writes through the AutoTracking property. The constructor creates a new Java instance. The
 * property then works on that instance's field directly, wrapping the stored Java object on read
 * and passing the given wrapper's reference on write.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Settings {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='TrackerSettings']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/settings/TrackerSettings", DoNotGenerateAcw=true)]
	public partial class TrackerSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/TrackerSettings", typeof (TrackerSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TrackerSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TrackerSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, for example when Java built the object
			// and the runtime is attaching this wrapper to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='TrackerSettings']/field[@name='autoTracking']"
		[Register ("autoTracking")]
		public global::Com.Telvilin.Sdk.Core.Settings.AutoTrackingSettings? AutoTracking {
			get {
				const string __id = "autoTracking.Lcom/telvilin/sdk/core/settings/AutoTrackingSettings;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A null field yields null. Otherwise the field's Java object is wrapped, so
				// changes made through that wrapper affect the object this settings instance
				// holds.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.AutoTrackingSettings> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "autoTracking.Lcom/telvilin/sdk/core/settings/AutoTrackingSettings;";

				// Makes a temporary local reference to the value, or a zero handle for null, which
				// clears the field. The Java field keeps its own reference, so this one is freed
				// in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
