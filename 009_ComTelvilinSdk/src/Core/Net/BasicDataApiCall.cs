using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.net']/class[@name='BasicDataApiCall']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/net/BasicDataApiCall", DoNotGenerateAcw=true)]
	public partial class BasicDataApiCall : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/net/BasicDataApiCall", typeof (BasicDataApiCall));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasicDataApiCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
