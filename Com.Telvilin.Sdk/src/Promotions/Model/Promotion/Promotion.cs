/*
 * Wraps a Java Promotion object and exposes its getters as read-only properties. Each property
 * builds a "name.signature" id, calls the Java method through the static peer-members table, and
 * converts the JNI result: strings go through JNIEnv.GetString, the int is returned directly, the
 * type through GetObject, and the images through JavaList. Nothing is stored in managed fields, so
 * every read is a fresh JNI call and reflects the Java object's state at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='Promotion']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/Promotion", DoNotGenerateAcw=true)]
	public partial class Promotion : global::Java.Lang.Object {
		/// <summary>
		/// All the getters below resolve their method IDs against this table, keyed by the Java
		/// class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/Promotion", typeof (Promotion));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Promotion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe string? Uuid {
			[global::Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; if the Java
				// return type changes, the part after the parentheses must change with it.
				const string __id = "getUuid.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the local reference once the managed
				// string is built.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Code {
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe int Priority {
			[global::Android.Runtime.Register ("getPriority", "()I", "")]
			get {
				const string __id = "getPriority.()I";
				// A primitive int comes back directly, with no handle to convert or release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType? Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/telvilin/sdk/promotions/model/promotion/PromotionType;", "")]
			get {
				const string __id = "getType.()Lcom/telvilin/sdk/promotions/model/promotion/PromotionType;";
				// GetObject wraps the returned handle as a PromotionType peer; the property is
				// nullable, so callers must allow for a missing type.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImage>? Images {
			[global::Android.Runtime.Register ("getImages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getImages.()Ljava/util/List;";
				// FromJniHandle presents the Java java.util.List as IList<PromotionImage> and
				// takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImage>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The promotion's params as the raw JSON text.
		public virtual unsafe string? Params {
			[global::Android.Runtime.Register ("getParams", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getParams.()Ljava/lang/String;";
				// The text is handed back as is, and parsing it is left to the caller.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
