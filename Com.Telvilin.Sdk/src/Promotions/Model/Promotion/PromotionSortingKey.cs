/*
 * Binds a Java enum that exposes a PRIORITY constant. Each read of Priority fetches the Java
 * static field and wraps it as a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionSortingKey']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionSortingKey", DoNotGenerateAcw=true)]
	public sealed partial class PromotionSortingKey : global::Java.Lang.Enum {
		/// <summary>
		/// This shared table also resolves the static field that Priority reads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionSortingKey", typeof (PromotionSortingKey));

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
		/// The constructor is internal, so code outside the assembly cannot wrap arbitrary handles
		/// as this enum; instances arrive through Priority or other JNI results.
		/// </summary>
		internal PromotionSortingKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionSortingKey']/field[@name='PRIORITY']"
		[Register ("PRIORITY")]
		public static global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionSortingKey? Priority {
			get {
				// The field id joins the field name and its type signature with a dot.
				const string __id = "PRIORITY.Lcom/telvilin/sdk/promotions/model/promotion/PromotionSortingKey;";

				// GetObjectValue returns a local reference, and TransferLocalRef on the next line
				// lets GetObject take and release it. Nothing is cached, so each access makes a
				// JNI call.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionSortingKey> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
