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
	}
}
