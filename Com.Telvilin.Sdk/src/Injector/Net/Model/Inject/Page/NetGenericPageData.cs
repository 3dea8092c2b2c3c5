/*
 * Maps the Java NetGenericPageData class onto a managed peer with no callable members, so
 * instances can only be held and passed back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='NetGenericPageData']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/NetGenericPageData", DoNotGenerateAcw=true)]
	public partial class NetGenericPageData : global::Java.Lang.Object {
		/// <summary>
		/// The static table names the Java class; all instances share it, and it is built once when
		/// the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/NetGenericPageData", typeof (NetGenericPageData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the JNI class handle from the shared table, so the runtime's dispatch checks
			// are made against this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a handle that already exists; how ownership passes is set by transfer.
		/// </summary>
		protected NetGenericPageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
