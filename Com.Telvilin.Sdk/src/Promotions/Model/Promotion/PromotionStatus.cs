/*
 * Wraps a Java PromotionStatus object as a managed peer with no members beyond the JNI plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionStatus']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionStatus", DoNotGenerateAcw=true)]
	public partial class PromotionStatus : global::Java.Lang.Object {
		/// <summary>
		/// There is one static table per class, holding the Java class path used for every lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionStatus", typeof (PromotionStatus));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class handle from the shared table, so the runtime's threshold checks refer
		/// to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists rather than creating a Java object.
		/// </summary>
		protected PromotionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
