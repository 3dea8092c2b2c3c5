using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='Attributes']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/Attributes", DoNotGenerateAcw=true)]
	public partial class Attributes : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/client/Attributes", typeof (Attributes));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Attributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
