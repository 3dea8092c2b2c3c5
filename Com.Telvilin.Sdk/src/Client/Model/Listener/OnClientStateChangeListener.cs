/*
 * Wraps a Java client state listener class for use from C#. It offers no public constructor or
 * methods, so instances only arrive already built by Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Listener {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.listener']/class[@name='OnClientStateChangeListener']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/listener/OnClientStateChangeListener", DoNotGenerateAcw=true)]
	public partial class OnClientStateChangeListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/listener/OnClientStateChangeListener", typeof (OnClientStateChangeListener));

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
		/// The runtime uses this when a Java listener of this class crosses into C#, and transfer
		/// says who owns the given reference.
		/// </summary>
		protected OnClientStateChangeListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
