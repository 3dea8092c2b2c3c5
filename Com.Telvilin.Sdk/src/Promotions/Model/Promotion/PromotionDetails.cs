/*
 * Wraps a Java PromotionDetails object so managed code can read and replace its discount type
 * through JNI. It also lets a managed subclass override that property so that Java callers reach
 * the override. The DiscountType property forwards to the Java getter and setter through the
 * _members lookup table. The cb_ delegates and n_ methods carry calls the other way, from Java
 * into the managed peer. A managed instance either wraps an existing Java reference through the
 * protected constructor or creates a new Java object through the public one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionDetails']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionDetails", DoNotGenerateAcw=true)]
	public partial class PromotionDetails : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java PromotionDetails class, taken from the same _members table that
		/// the property calls use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so its lookups resolve
		/// against PromotionDetails and not a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class as the point Java.Lang.Object
		/// compares a peer's runtime type against when it chooses how to dispatch a call.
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected PromotionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Filled on the first request by GetGetDiscountTypeHandler and reused afterwards, so every
		/// registration of the getter shares one delegate.
		/// </summary>
		static Delegate? cb_getDiscountType;
#pragma warning disable 0169
		static Delegate GetGetDiscountTypeHandler ()
		{
			if (cb_getDiscountType == null)
				cb_getDiscountType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDiscountType);
			return cb_getDiscountType;
		}

		/// <summary>
		/// Entry point from Java when a managed subclass overrides DiscountType. It finds the
		/// managed peer without taking over the caller's reference, reads the property, and returns
		/// a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetDiscountType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DiscountType);
		}
#pragma warning restore 0169

		static Delegate? cb_setDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_;
#pragma warning disable 0169
		static Delegate GetSetDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_Handler ()
		{
			if (cb_setDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_ == null)
				cb_setDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_);
			return cb_setDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_;
		}

		/// <summary>
		/// Java-to-managed path for the setter. A null Java argument arrives here as null, and the
		/// null-forgiving operator only silences the compiler warning.
		/// </summary>
		static void n_SetDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_discountType)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDetails __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountType? discountType = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountType> (native_discountType, JniHandleOwnership.DoNotTransfer);
			__this.DiscountType = discountType!;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionDetails", typeof (PromotionDetails));

		public virtual unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountType DiscountType {
			[global::Android.Runtime.Register ("getDiscountType", "()Lcom/telvilin/sdk/promotions/model/promotion/DiscountType;", "GetGetDiscountTypeHandler")]
			get {
				const string __id = "getDiscountType.()Lcom/telvilin/sdk/promotions/model/promotion/DiscountType;";
				// TransferLocalRef lets GetObject take over and release the local reference
				// returned by the Java call, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.DiscountType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDiscountType", "(Lcom/telvilin/sdk/promotions/model/promotion/DiscountType;)V", "GetSetDiscountType_Lcom_telvilin_sdk_promotions_model_promotion_DiscountType_Handler")] set {
				const string __id = "setDiscountType.(Lcom/telvilin/sdk/promotions/model/promotion/DiscountType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, since only its raw handle
					// was placed in the argument array.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromotionDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is creating a managed peer for a Java object
			// that already exists, so the constructor returns without making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// GetType() lets a managed subclass create its own matching Java class. SetHandle
			// binds this peer between the two steps, before FinishCreateInstance runs the Java
			// no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
