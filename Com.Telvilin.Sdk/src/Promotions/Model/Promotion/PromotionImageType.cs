/*
 * Exposes four constants of a Java enum of promotion image kinds, along with its lookup methods,
 * to managed code. Constant properties read the Java static field on each access. ApiName,
 * Contains, GetByApiName, ValueOf and Values each make one call into the Java class through
 * _members. String arguments live as Java strings only for the call, and their local references
 * are deleted in finally blocks even when Java throws. The class is sealed and its wrapping
 * constructor is internal, so code outside this assembly gets instances only from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionImageType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionImageType", DoNotGenerateAcw=true)]
	public sealed partial class PromotionImageType : global::Java.Lang.Enum {


		/// <summary>
		/// Lookup table for this enum's Java class, shared by the constant properties and every
		/// method below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionImageType", typeof (PromotionImageType));

		/// <summary>
		/// Each read does a fresh static field lookup and wraps the result. The key is the Java
		/// field name plus this enum's type signature, such as IMAGE.
		/// </summary>
		[global::Android.Runtime.Register ("IMAGE")]
		public static PromotionImageType Image {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (_members.StaticFields.GetObjectValue ("IMAGE.Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("LARGE")]
		public static PromotionImageType Large {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (_members.StaticFields.GetObjectValue ("LARGE.Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("THUMBNAIL")]
		public static PromotionImageType Thumbnail {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (_members.StaticFields.GetObjectValue ("THUMBNAIL.Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static PromotionImageType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the enum's Java class, the same class the static calls use through
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Enum at this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this class as the dispatch threshold. Being
		/// sealed, it can have no managed subclass below it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject builds wrappers through this constructor when a Java constant reaches managed
		/// code.
		/// </summary>
		internal PromotionImageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public unsafe string ApiName {
			[global::Android.Runtime.Register ("getApiName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApiName.()Ljava/lang/String;";
				// getApiName is abstract in Java, so the call is dispatched to the constant this
				// wrapper refers to, and that constant returns its own string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Contains (string apiName)
		{
			// The local reference from NewString is deleted in finally even if the Java call
			// throws.
			IntPtr native_apiName = JNIEnv.NewString (apiName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiName);
				// The Java boolean comes back unchanged; the membership test itself runs in Java.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiName);
			}
		}

		[global::Android.Runtime.Register ("getByApiName", "(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType GetByApiName (string apiName)
		{
			IntPtr native_apiName = JNIEnv.NewString (apiName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiName);
				// The result is wrapped with TransferLocalRef. What happens for a name that
				// matches no constant is left to the Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByApiName.(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiName);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Uses Java's built-in enum lookup by declared name, such as "THUMBNAIL", not by
				// ApiName, and fails with IllegalArgumentException for an unknown name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;";
			// JNIEnv.GetArray copies the fresh Java array from values() into a managed array of
			// wrappers, so changes to the result do not affect later calls.
			return (global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType));
		}
	}
}
