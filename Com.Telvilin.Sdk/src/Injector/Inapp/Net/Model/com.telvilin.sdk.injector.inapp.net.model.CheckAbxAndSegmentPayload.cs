/*
 * Exposes a Java payload object to C# code; it carries two lists of campaign hash strings, one for
 * a segment check and one for a variant check. Reads and writes go through JNI calls to the Java
 * getters and setters looked up in _members. The static n_ callbacks route calls from Java back
 * into the C# properties when a managed subclass overrides them. Each list crosses the boundary as
 * a java.util.List converted through JavaList<string>, and each local reference made for a call is
 * deleted once that call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentPayload']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentPayload", DoNotGenerateAcw=true)]
	public partial class CheckAbxAndSegmentPayload : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members, the same handle that
		/// ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class resolves and caches this class's Java method and constructor IDs through
		/// this table, keyed by name-and-signature strings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are both read from _members, so they stay in step with
		/// the Java class name and managed type registered there.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer states whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected CheckAbxAndSegmentPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-C# getter callback, created on the first request to the
		/// handler below and reused afterwards.
		/// </summary>
		static Delegate? cb_getCampaignHashesForAbxVariantCheck;

		/// <summary>
		/// Named as the connector in the getter's Register attribute, which is how the runtime
		/// finds the callback for a Java override.
		/// </summary>
		static Delegate GetGetCampaignHashesForAbxVariantCheckHandler ()
		{
			if (cb_getCampaignHashesForAbxVariantCheck == null)
				cb_getCampaignHashesForAbxVariantCheck = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCampaignHashesForAbxVariantCheck));
			return cb_getCampaignHashesForAbxVariantCheck;
		}

		/// <summary>
		/// Finds the C# peer for the Java object without taking ownership of that reference, reads
		/// the property through normal virtual dispatch, and hands Java a fresh local reference to
		/// the list.
		/// </summary>
		static IntPtr n_GetCampaignHashesForAbxVariantCheck (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.CampaignHashesForAbxVariantCheck);
		}

		static Delegate? cb_setCampaignHashesForAbxVariantCheck_Ljava_util_List_;

		static Delegate GetSetCampaignHashesForAbxVariantCheck_Ljava_util_List_Handler ()
		{
			if (cb_setCampaignHashesForAbxVariantCheck_Ljava_util_List_ == null)
				cb_setCampaignHashesForAbxVariantCheck_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCampaignHashesForAbxVariantCheck_Ljava_util_List_));
			return cb_setCampaignHashesForAbxVariantCheck_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference stays owned by Java (DoNotTransfer); the wrapper is assigned
		/// through the virtual property, so unless it is overridden the setter converts it back and
		/// calls the Java setter.
		/// </summary>
		static void n_SetCampaignHashesForAbxVariantCheck_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHashesForAbxVariantCheck)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var campaignHashesForAbxVariantCheck = JavaList<string>.FromJniHandle (native_campaignHashesForAbxVariantCheck, JniHandleOwnership.DoNotTransfer)!;
			__this.CampaignHashesForAbxVariantCheck = campaignHashesForAbxVariantCheck;
		}

		/// <summary>
		/// Same pattern as the variant-list getter callback, applied to the segment list.
		/// </summary>
		static Delegate? cb_getCampaignHashesForSegmentCheck;

		static Delegate GetGetCampaignHashesForSegmentCheckHandler ()
		{
			if (cb_getCampaignHashesForSegmentCheck == null)
				cb_getCampaignHashesForSegmentCheck = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCampaignHashesForSegmentCheck));
			return cb_getCampaignHashesForSegmentCheck;
		}

		static IntPtr n_GetCampaignHashesForSegmentCheck (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.CampaignHashesForSegmentCheck);
		}

		static Delegate? cb_setCampaignHashesForSegmentCheck_Ljava_util_List_;

		static Delegate GetSetCampaignHashesForSegmentCheck_Ljava_util_List_Handler ()
		{
			if (cb_setCampaignHashesForSegmentCheck_Ljava_util_List_ == null)
				cb_setCampaignHashesForSegmentCheck_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCampaignHashesForSegmentCheck_Ljava_util_List_));
			return cb_setCampaignHashesForSegmentCheck_Ljava_util_List_;
		}

		/// <summary>
		/// Mirrors the variant-list setter callback; the null-forgiving operators match
		/// CampaignHashesForSegmentCheck being declared non-nullable.
		/// </summary>
		static void n_SetCampaignHashesForSegmentCheck_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHashesForSegmentCheck)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var campaignHashesForSegmentCheck = JavaList<string>.FromJniHandle (native_campaignHashesForSegmentCheck, JniHandleOwnership.DoNotTransfer)!;
			__this.CampaignHashesForSegmentCheck = campaignHashesForSegmentCheck;
		}

		/// <summary>
		/// Creates a new Java payload; the segment list is declared non-nullable and the variant
		/// list nullable, matching the two properties.
		/// </summary>
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe CheckAbxAndSegmentPayload (IList<string> campaignHashesForSegmentCheck, IList<string>? campaignHashesForAbxVariantCheck)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both lists are converted before the try so that the finally block can release their
			// local references whatever the constructor call does.
			var native_campaignHashesForSegmentCheck = JavaList<string>.ToLocalJniHandle (campaignHashesForSegmentCheck);
			var native_campaignHashesForAbxVariantCheck = JavaList<string>.ToLocalJniHandle (campaignHashesForAbxVariantCheck);
			try {
				// Two slots filled in signature order: index 0 is the segment list and index 1 the
				// variant list; swapping them would store each list in the other's field.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_campaignHashesForSegmentCheck);
				__args [1] = new JniArgumentValue (native_campaignHashesForAbxVariantCheck);
				// StartCreateInstance yields the new Java object's reference, SetHandle binds it
				// to this wrapper with ownership of that local reference, and FinishCreateInstance
				// completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// The local list references exist only for this call; GC.KeepAlive keeps the C#
				// lists reachable until the JNI work with them has finished.
				JNIEnv.DeleteLocalRef (native_campaignHashesForSegmentCheck);
				JNIEnv.DeleteLocalRef (native_campaignHashesForAbxVariantCheck);
				GC.KeepAlive (campaignHashesForSegmentCheck);
				GC.KeepAlive (campaignHashesForAbxVariantCheck);
			}
		}

		/// <summary>
		/// Nullable list of hashes for the variant check; the getter wraps the list that Java
		/// returns, and the setter passes a converted Java list to the Java setter.
		/// </summary>
		public unsafe virtual IList<string>? CampaignHashesForAbxVariantCheck {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentPayload']/method[@name='getCampaignHashesForAbxVariantCheck' and count(parameter)=0]"
			[Register ("getCampaignHashesForAbxVariantCheck", "()Ljava/util/List;", "GetGetCampaignHashesForAbxVariantCheckHandler")]
			get {
				// The id is the method name plus its JNI signature; _members uses it as the lookup
				// key, so it must match the Java method exactly.
				const string __id = "getCampaignHashesForAbxVariantCheck.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCampaignHashesForAbxVariantCheck", "(Ljava/util/List;)V", "GetSetCampaignHashesForAbxVariantCheck_Ljava_util_List_Handler")]
			set {
				const string __id = "setCampaignHashesForAbxVariantCheck.(Ljava/util/List;)V";
				// The converted list is a local reference owned by this call; it is deleted in
				// finally after the Java setter returns.
				var native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same marshalling as the variant property, but declared non-nullable, hence the
		/// null-forgiving operator on the getter's result.
		/// </summary>
		public unsafe virtual IList<string> CampaignHashesForSegmentCheck {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentPayload']/method[@name='getCampaignHashesForSegmentCheck' and count(parameter)=0]"
			[Register ("getCampaignHashesForSegmentCheck", "()Ljava/util/List;", "GetGetCampaignHashesForSegmentCheckHandler")]
			get {
				const string __id = "getCampaignHashesForSegmentCheck.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setCampaignHashesForSegmentCheck", "(Ljava/util/List;)V", "GetSetCampaignHashesForSegmentCheck_Ljava_util_List_Handler")]
			set {
				const string __id = "setCampaignHashesForSegmentCheck.(Ljava/util/List;)V";
				var native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Binds this type to the Java class by its JNI name; every method id above is resolved
		/// against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentPayload", typeof (CheckAbxAndSegmentPayload));
	}
}
