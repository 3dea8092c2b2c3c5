/*
 * Wraps the Java in-app EventTrigger model as a managed peer that can hold a Java reference. It
 * has no properties or methods, so its fields cannot be read from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventtrigger']/class[@name='EventTrigger']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/eventtrigger/EventTrigger", DoNotGenerateAcw=true)]
	public partial class EventTrigger : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/eventtrigger/EventTrigger", typeof (EventTrigger));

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
		/// Protected, so instances come from the runtime wrapping a Java reference or from
		/// subclasses, never from a public constructor.
		/// </summary>
		protected EventTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
