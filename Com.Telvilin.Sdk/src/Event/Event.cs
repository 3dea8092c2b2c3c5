/*
 * Wraps the Java class com.telvilin.sdk.event.Event, which differs from the Event class of the
 * same name in the model package that Tracker.Send accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/Event", DoNotGenerateAcw=true)]
	public partial class Event : global::Java.Lang.Object {
		/// <summary>
		/// Binds the event package's Event path, not the model package's one, to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/Event", typeof (Event));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
