/*
 * Wraps the Java in-app Variant model class as a managed peer. Only JNI peer plumbing is present,
 * so it carries a reference without exposing any data to C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.variant']/class[@name='Variant']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/variant/Variant", DoNotGenerateAcw=true)]
	public partial class Variant : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/variant/Variant", typeof (Variant));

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
		/// Wraps an existing Java Variant reference; transfer says whether the wrapper takes
		/// ownership.
		/// </summary>
		protected Variant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
