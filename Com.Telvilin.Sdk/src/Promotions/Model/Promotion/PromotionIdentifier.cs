/*
 * Creates or wraps a Java PromotionIdentifier built from a PromotionActivationKey and a string.
 * The public constructor converts both arguments into JNI values and then runs the Java
 * two-argument constructor. The protected constructor instead adopts a reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model.promotion']/class[@name='PromotionIdentifier']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionIdentifier", DoNotGenerateAcw=true)]
	public partial class PromotionIdentifier : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java PromotionIdentifier class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used when a Java reference already exists; transfer decides whether this wrapper owns
		/// it.
		/// </summary>
		protected PromotionIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionIdentifier", typeof (PromotionIdentifier));

		[global::Android.Runtime.Register (".ctor", "(Lcom/telvilin/sdk/promotions/model/promotion/PromotionActivationKey;Ljava/lang/String;)V", "")]
		public unsafe PromotionIdentifier (global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionActivationKey key, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already bound this peer to an existing Java
			// object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// value becomes a Java string held by a local reference only for this call. If the
			// Java object stores the string it keeps its own reference, so deleting the local one
			// in finally does not affect it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null key is sent as a Java null; whether the Java constructor accepts that is
				// decided in Java.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (native_value);
				// Both creation steps use the same signature and argument array; SetHandle in
				// between binds this peer before the Java constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telvilin/sdk/promotions/model/promotion/PromotionActivationKey;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telvilin/sdk/promotions/model/promotion/PromotionActivationKey;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps key reachable until the Java constructor returns, since only its raw
				// handle went into the argument array.
				global::System.GC.KeepAlive (key);
			}
		}

	}
}
