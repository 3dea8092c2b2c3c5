/*
 * Exposes a Java PromotionActivationKey object as an opaque managed peer; it carries only the JNI
 * wiring needed to hold and pass the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionActivationKey']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionActivationKey", DoNotGenerateAcw=true)]
	public partial class PromotionActivationKey : global::Java.Lang.Object {
		/// <summary>
		/// This shared static table names the Java class and serves all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionActivationKey", typeof (PromotionActivationKey));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this class's JNI handle for its dispatch checks, taken from the shared
		/// table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, with ownership set by transfer.
		/// </summary>
		protected PromotionActivationKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
