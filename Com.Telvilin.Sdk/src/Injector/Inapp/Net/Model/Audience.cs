/*
 * Represents a Java object with two nullable java.lang.Boolean flags, IsSegment and ForceSegment,
 * and sends each property access to the Java accessors found through _members. The public
 * constructor builds the Java object with both flags in a single JNI constructor call. The
 * protected constructor wraps a Java object that already exists. When a managed subclass overrides
 * a property, Java reaches it through the n_ callbacks, whose delegates are created once by the
 * Get...Handler methods and cached in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {
	// metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='Audience']"
	[Register ("com/telvilin/sdk/injector/inapp/net/model/Audience", DoNotGenerateAcw = true)]
	public class Audience : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, null until the matching Get...Handler method first runs.
		/// </summary>
		static Delegate cb_getForceSegment;
		static Delegate cb_setForceSegment_Ljava_lang_Boolean_;
		static Delegate cb_getIsSegment;
		static Delegate cb_setIsSegment_Ljava_lang_Boolean_;

		/// <summary>
		/// JNI handle of the Java class, resolved once through _members and shared by all
		/// instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, lets the base class check an instance's actual type against
		/// the Java class and managed type bound here.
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
		/// Wraps an existing Java object; transfer decides whether this peer owns the given
		/// reference.
		/// </summary>
		protected Audience (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its two-Boolean constructor; arguments go in the order
		/// isSegment, then forceSegment, matching the signature.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Boolean;Ljava/lang/Boolean;)V", "")]
		public unsafe Audience (global::Java.Lang.Boolean isSegment, global::Java.Lang.Boolean forceSegment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this peer, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either flag may be null; it is sent as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?)isSegment) == null ? IntPtr.Zero : ((global::Java.Lang.Object)isSegment).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?)forceSegment) == null ? IntPtr.Zero : ((global::Java.Lang.Object)forceSegment).Handle);
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='Audience']/constructor[@name='Audience' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='java.lang.Boolean']]"
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/Boolean;)V", this.GetType (), __args);
				// The handle is adopted between StartCreateInstance, which allocates the object,
				// and FinishCreateInstance, which runs the Java constructor with the same
				// arguments; TransferLocalRef makes the peer own that local reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the JNI calls finish, so their handles in
				// __args remain valid even if a call throws.
				global::System.GC.KeepAlive (isSegment);
				global::System.GC.KeepAlive (forceSegment);
			}
		}

		static Delegate GetGetForceSegmentHandler ()
		{
			// Builds the delegate on first use and then returns the same instance.
			if (cb_getForceSegment == null)
				cb_getForceSegment = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetForceSegment));
			return cb_getForceSegment;
		}

		/// <summary>
		/// Entry point from Java for getForceSegment; the peer is found without taking over the
		/// reference and the result is a new local reference for the JNI caller.
		/// </summary>
		static IntPtr n_GetForceSegment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Audience> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ForceSegment);
		}

		static Delegate GetSetForceSegment_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setForceSegment_Ljava_lang_Boolean_ == null)
				cb_setForceSegment_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetForceSegment_Ljava_lang_Boolean_));
			return cb_setForceSegment_Ljava_lang_Boolean_;
		}

		static void n_SetForceSegment_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceSegment)
		{
			var __this = global::Java.Lang.Object.GetObject<Audience> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Boolean is wrapped without owning its reference, since DoNotTransfer
			// leaves it with the JNI caller.
			var forceSegment = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_forceSegment, JniHandleOwnership.DoNotTransfer);
			__this.ForceSegment = forceSegment;
		}

		/// <summary>
		/// Nullable Boolean, so unset (null) differs from false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ForceSegment {
			[Register ("getForceSegment", "()Ljava/lang/Boolean;", "GetGetForceSegmentHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getForceSegment.()Ljava/lang/Boolean;", this, null);
				// TransferLocalRef hands the returned local reference to the wrapper; the ! only
				// silences the compiler's null warning.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setForceSegment", "(Ljava/lang/Boolean;)V", "GetSetForceSegment_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, delivered to Java as null.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object)value) == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setForceSegment.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					// Keeps value alive through the JNI call so its handle stays valid.
					global::System.GC.KeepAlive (value);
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
			var __this = global::Java.Lang.Object.GetObject<Audience> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Boolean into a local JNI reference returned to the Java caller.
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
			var __this = global::Java.Lang.Object.GetObject<Audience> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var isSegment = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isSegment, JniHandleOwnership.DoNotTransfer);
			__this.IsSegment = isSegment;
		}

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
					// Same null handling as ForceSegment: null is passed as a zero handle.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object)value) == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsSegment.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Pairs the JNI class name with this type; every accessor and the constructor resolve
		/// their Java members through this table by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/Audience", typeof (Audience));
	}
}
