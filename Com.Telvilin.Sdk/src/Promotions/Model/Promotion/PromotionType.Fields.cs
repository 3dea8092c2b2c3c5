/*
 * Adds the GENERAL and CUSTOM constants to PromotionType, reading each from its Java static field
 * through the _members table declared in the other part of this partial class; both parts must
 * stay in the same namespace and class for that table to be visible.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {

	public partial class PromotionType {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionType']/field[@name='GENERAL']"
		[Register ("GENERAL")]
		public static global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType? General {
			get {
				// The field name and its type signature are joined by a dot, and the type must
				// name PromotionType itself.
				const string __id = "GENERAL.Lcom/telvilin/sdk/promotions/model/promotion/PromotionType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Every get asks JNI again and wraps the returned reference; no managed copy of
				// the constant is kept.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionType']/field[@name='CUSTOM']"
		[Register ("CUSTOM")]
		public static global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType? Custom {
			get {
				// This uses the same lookup as General, keyed on CUSTOM.
				const string __id = "CUSTOM.Lcom/telvilin/sdk/promotions/model/promotion/PromotionType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
