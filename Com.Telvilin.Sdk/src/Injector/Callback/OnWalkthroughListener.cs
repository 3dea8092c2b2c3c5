/*
 * Wraps the Java OnWalkthroughListener class as a managed peer. Only the JNI plumbing is offered,
 * so it can hold and pass references but cannot call listener methods from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Callback {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.callback']/class[@name='OnWalkthroughListener']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/callback/OnWalkthroughListener", DoNotGenerateAcw=true)]
	public partial class OnWalkthroughListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/OnWalkthroughListener", typeof (OnWalkthroughListener));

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
		/// Used when wrapping an existing Java listener reference; transfer decides which side owns
		/// it.
		/// </summary>
		protected OnWalkthroughListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
