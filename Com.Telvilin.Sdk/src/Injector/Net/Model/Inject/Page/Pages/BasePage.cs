/*
 * Wraps the Java BasePage class as a managed peer and adds an overridable validation hook on top
 * of the usual JNI plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='BasePage']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/pages/BasePage", DoNotGenerateAcw=true)]
	public partial class BasePage : global::Java.Lang.Object {
		/// <summary>
		/// This is the shared lookup table keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/pages/BasePage", typeof (BasePage));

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
		/// Wraps an existing Java reference without constructing a new Java object.
		/// </summary>
		protected BasePage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The base implementation has an empty body and returns at once, so any checking comes
		/// only from an override.
		/// </summary>
		public virtual void Validate () { }
	}
}
