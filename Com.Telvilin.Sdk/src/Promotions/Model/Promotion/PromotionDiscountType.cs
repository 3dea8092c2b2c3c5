/*
 * Exposes the constants of a Java enum of promotion discount kinds, along with its name lookups,
 * to managed code. Each constant property reads the matching static field of the Java class
 * through _members on every access. ApiName, Contains, GetByApiName, ValueOf and Values each
 * forward one call to the Java class. String arguments become Java strings for the duration of the
 * call, and their local references are released in a finally block whether or not Java throws. The
 * class is sealed and its wrapping constructor is internal, so code outside this assembly gets
 * instances only from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionDiscountType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionDiscountType", DoNotGenerateAcw=true)]
	public sealed partial class PromotionDiscountType : global::Java.Lang.Enum {


		/// <summary>
		/// Lookup table for this enum's Java class; the constant properties and every static and
		/// instance call below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionDiscountType", typeof (PromotionDiscountType));

		/// <summary>
		/// Each constant read repeats the JNI static field lookup and the wrapping, so keeping a
		/// value in a local avoids repeated calls. The key is the Java field name plus this enum's
		/// type signature, such as AMOUNT.
		/// </summary>
		[global::Android.Runtime.Register ("AMOUNT")]
		public static PromotionDiscountType Amount {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("AMOUNT.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("EXACT_PRICE")]
		public static PromotionDiscountType ExactPrice {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("EXACT_PRICE.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MULTIBUY")]
		public static PromotionDiscountType Multibuy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("MULTIBUY.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("NONE")]
		public static PromotionDiscountType None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("NONE.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PERCENT")]
		public static PromotionDiscountType Percent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("PERCENT.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("POINTS")]
		public static PromotionDiscountType Points {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("POINTS.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("TWO_FOR_ONE")]
		public static PromotionDiscountType TwoForOne {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("TWO_FOR_ONE.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static PromotionDiscountType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the enum's Java class, the same class the static field and method calls
		/// use through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Enum at this class's member table rather than its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class as the dispatch threshold. Because
		/// the class is sealed, no managed subclass can sit below it.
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
		/// code; transfer decides whether the wrapper owns the reference.
		/// </summary>
		internal PromotionDiscountType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public unsafe string ApiName {
			[global::Android.Runtime.Register ("getApiName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApiName.()Ljava/lang/String;";
				// The Java getApiName is declared abstract, so the call is dispatched to the
				// constant this wrapper refers to, and that constant supplies its own string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Contains (string apiName)
		{
			// NewString creates a local reference to a Java copy of apiName; the finally block
			// deletes it even when the Java call throws.
			IntPtr native_apiName = JNIEnv.NewString (apiName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiName);
				// The Java boolean is returned unchanged, so what counts as contained is decided
				// entirely on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiName);
			}
		}

		[global::Android.Runtime.Register ("getByApiName", "(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType GetByApiName (string apiName)
		{
			IntPtr native_apiName = JNIEnv.NewString (apiName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiName);
				// The Java result is wrapped with TransferLocalRef. What happens for a name that
				// matches no constant is left to the Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByApiName.(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiName);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Goes to Java's built-in enum lookup, which matches a constant's declared name,
				// such as "EXACT_PRICE", not its ApiName, and fails with IllegalArgumentException
				// for an unknown name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/promotions/model/promotion/PromotionDiscountType;";
			// Java's values() returns a new array on each call, and JNIEnv.GetArray copies it into
			// a managed array of wrappers, so changing the returned array does not affect later
			// calls.
			return (global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDiscountType));
		}
	}
}
