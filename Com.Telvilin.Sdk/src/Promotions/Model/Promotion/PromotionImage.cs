/*
 * Wraps a serializable Java PromotionImage that carries an image type and a URL, both exposed as
 * getters. Type and Url forward to the Java getters through _members. The cb_ delegates and n_
 * methods route Java calls back into a managed subclass that overrides either property. The public
 * constructor makes a new Java object with the no-argument constructor, and the protected one
 * wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionImage']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionImage", DoNotGenerateAcw=true)]
	public partial class PromotionImage : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// JNI handle of the Java PromotionImage class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table for its own lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class as the point the runtime compares a
		/// peer's type against when dispatching calls.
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
		/// Adopts a Java reference that already exists; transfer decides whether the wrapper owns
		/// it.
		/// </summary>
		protected PromotionImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Filled once by GetGetTypeHandler and reused for every later request.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Type. It finds the peer without
		/// taking over the caller's reference and returns a new local reference to the override's
		/// result.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImage __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static Delegate? cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Turns the override's string into a new Java string whose local reference passes to Java.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImage __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionImage", typeof (PromotionImage));

		public virtual unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/telvilin/sdk/promotions/model/promotion/PromotionImageType;";
				// TransferLocalRef hands the local reference returned by Java to the wrapper,
				// which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionImageType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe string? Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				// A null Java string comes back as a null managed string, which is why Url is
				// nullable.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromotionImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is creating this peer for a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// GetType() lets a managed subclass create its own Java class; SetHandle binds the
			// peer before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
