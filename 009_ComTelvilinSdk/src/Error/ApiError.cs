using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Error {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ApiError']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/error/ApiError", DoNotGenerateAcw=true)]
	public partial class ApiError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/error/ApiError", typeof (ApiError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ApiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
