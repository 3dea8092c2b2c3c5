using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.net']/class[@name='BasicApiCall']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/net/BasicApiCall", DoNotGenerateAcw=true)]
	public partial class BasicApiCall : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/net/BasicApiCall", typeof (BasicApiCall));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasicApiCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
