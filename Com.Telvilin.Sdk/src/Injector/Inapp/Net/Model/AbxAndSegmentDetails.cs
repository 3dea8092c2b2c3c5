/*
 * Exposes a Java object holding a campaign hash, a segment flag and a variant id to .NET through
 * JNI. Each property getter or setter calls the matching Java accessor on the peer object, looked
 * up by name and signature in _members. Java calls to those accessors on a managed subclass come
 * back through the static n_ methods. The Get...Handler methods named in each Register attribute
 * create the delegates for those callbacks once and cache them in the cb_ fields. Strings cross as
 * JNI local references that are freed after each call. The segment flag travels as a nullable
 * java.lang.Boolean, so it has three states: true, false and null.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {
	// metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='AbxAndSegmentDetails']"
	[Register ("com/telvilin/sdk/injector/inapp/net/model/AbxAndSegmentDetails", DoNotGenerateAcw = true)]
	public class AbxAndSegmentDetails : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per accessor; each stays null until its Get...Handler
		/// method first runs and is reused after that.
		/// </summary>
		static Delegate cb_getCampaignHash;
		static Delegate cb_setCampaignHash_Ljava_lang_String_;
		static Delegate cb_getIsSegment;
		static Delegate cb_setIsSegment_Ljava_lang_Boolean_;
		static Delegate cb_getVariantId;
		static Delegate cb_setVariantId_Ljava_lang_String_;

		/// <summary>
		/// JNI handle of the Java class resolved by _members from the registered class name, shared
		/// by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the member table it uses to find and invoke the Java methods of
		/// this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class compare an instance's actual type
		/// against the Java class and managed type this binding describes.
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected AbxAndSegmentDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public AbxAndSegmentDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this peer, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='AbxAndSegmentDetails']/constructor[@name='AbxAndSegmentDetails' and count(parameter)=0]"
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// This must sit between the two calls: StartCreateInstance allocates the Java object,
			// this line adopts its local reference (TransferLocalRef lets the peer own and release
			// it), and FinishCreateInstance then runs the Java no-argument constructor on it.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetCampaignHashHandler ()
		{
			// Lazy creation: the first call builds the delegate and every later call returns the
			// cached one.
			if (cb_getCampaignHash == null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCampaignHash));
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Entry point from Java for getCampaignHash. The peer is looked up without taking over the
		/// reference, and the returned string is a new local reference handed back to the JNI
		/// caller.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbxAndSegmentDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignHash);
		}

		static Delegate GetSetCampaignHash_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHash_Ljava_lang_String_ == null)
				cb_setCampaignHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCampaignHash_Ljava_lang_String_));
			return cb_setCampaignHash_Ljava_lang_String_;
		}

		static void n_SetCampaignHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
		{
			var __this = global::Java.Lang.Object.GetObject<AbxAndSegmentDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming local reference with the JNI caller, so it is
			// copied but not freed here.
			var campaignHash = JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHash = campaignHash;
		}

		public virtual unsafe string CampaignHash {
			[Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				// TransferLocalRef makes GetString release the returned local reference after
				// copying the text; the ! is a compile-time annotation only and performs no
				// runtime check.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaignHash.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
			set {
				// The local reference made here is deleted in finally, so exactly one is freed per
				// set even if the Java call throws, and repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument buffer on the stack, valid only during this call, which is
					// why the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCampaignHash.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetIsSegmentHandler ()
		{
			if (cb_getIsSegment == null)
				cb_getIsSegment = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIsSegment));
			return cb_getIsSegment;
		}

		static IntPtr n_GetIsSegment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbxAndSegmentDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Boolean wrapper into a local JNI reference that the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.IsSegment);
		}

		static Delegate GetSetIsSegment_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsSegment_Ljava_lang_Boolean_ == null)
				cb_setIsSegment_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIsSegment_Ljava_lang_Boolean_));
			return cb_setIsSegment_Ljava_lang_Boolean_;
		}

		static void n_SetIsSegment_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isSegment)
		{
			var __this = global::Java.Lang.Object.GetObject<AbxAndSegmentDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Boolean without owning its reference before assigning it through
			// the managed property.
			var isSegment = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isSegment, JniHandleOwnership.DoNotTransfer);
			__this.IsSegment = isSegment;
		}

		/// <summary>
		/// A boxed java.lang.Boolean rather than bool, so an unset value (null) stays distinct from
		/// false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsSegment {
			[Register ("getIsSegment", "()Ljava/lang/Boolean;", "GetGetIsSegmentHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIsSegment.()Ljava/lang/Boolean;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setIsSegment", "(Ljava/lang/Boolean;)V", "GetSetIsSegment_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object)value) == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsSegment.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the call returns, so its Java
					// reference cannot be released while __args still points at it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetVariantIdHandler ()
		{
			if (cb_getVariantId == null)
				cb_getVariantId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVariantId));
			return cb_getVariantId;
		}

		static IntPtr n_GetVariantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbxAndSegmentDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as CampaignHash: the managed value becomes a new local string reference
			// owned by the JNI caller.
			return JNIEnv.NewString (__this.VariantId);
		}

		static Delegate GetSetVariantId_Ljava_lang_String_Handler ()
		{
			if (cb_setVariantId_Ljava_lang_String_ == null)
				cb_setVariantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetVariantId_Ljava_lang_String_));
			return cb_setVariantId_Ljava_lang_String_;
		}

		static void n_SetVariantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variantId)
		{
			var __this = global::Java.Lang.Object.GetObject<AbxAndSegmentDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var variantId = JNIEnv.GetString (native_variantId, JniHandleOwnership.DoNotTransfer);
			__this.VariantId = variantId;
		}

		public virtual unsafe string VariantId {
			[Register ("getVariantId", "()Ljava/lang/String;", "GetGetVariantIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVariantId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setVariantId", "(Ljava/lang/String;)V", "GetSetVariantId_Ljava_lang_String_Handler")]
			set {
				// Same ownership rule as CampaignHash: the local string reference is deleted in
				// finally after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVariantId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type; every accessor above resolves its Java
		/// method through this table, so the name and signature strings must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/AbxAndSegmentDetails", typeof (AbxAndSegmentDetails));
	}
}
