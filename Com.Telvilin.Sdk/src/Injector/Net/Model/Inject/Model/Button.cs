/*
 * Wraps the Java injection model Button class as a managed peer. It is not an Android widget, and
 * no properties or methods reach the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.model']/class[@name='Button']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/model/Button", DoNotGenerateAcw=true)]
	public partial class Button : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/model/Button", typeof (Button));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Button reference; transfer decides who owns that reference
		/// afterwards.
		/// </summary>
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
