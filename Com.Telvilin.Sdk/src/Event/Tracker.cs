/*
 * Exposes two static Java tracking calls: Send passes one model Event to Java, and Flush takes no
 * arguments. The class is abstract and has no public constructor, so callers use only these static
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='Tracker']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/Tracker", DoNotGenerateAcw=true)]
	public abstract partial class Tracker : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/Tracker", typeof (Tracker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='Tracker']/method[@name='send' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.Event']]"
		[Register ("send", "(Lcom/telvilin/sdk/event/model/Event;)V", "")]
		public static unsafe void Send (global::Com.Telvilin.Sdk.Event.Model.Event? e)
		{
			// Signature (Event)V: one model-package Event argument and a void return.
			const string __id = "send.(Lcom/telvilin/sdk/event/model/Event;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as a null reference; what Java then does with it
				// is decided on the Java side.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the event wrapper alive until the static call has returned.
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='Tracker']/method[@name='flush' and count(parameter)=0]"
		[Register ("flush", "()V", "")]
		public static unsafe void Flush ()
		{
			const string __id = "flush.()V";
			// A static call with no arguments, so null is passed as the argument buffer.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}
	}
}
