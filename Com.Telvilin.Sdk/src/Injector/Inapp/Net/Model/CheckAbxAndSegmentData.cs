/*
 * Wraps a Java object whose only value is Campaigns, a java.util.List of AbxAndSegmentDetails,
 * seen from managed code as IList<AbxAndSegmentDetails>. The property forwards to Java's
 * getCampaigns and setCampaigns through _members, and the static n_ callbacks with their lazily
 * built delegates let Java reach an override of Campaigns in a managed subclass.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentData']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentData", DoNotGenerateAcw=true)]
	public class CheckAbxAndSegmentData : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base Java.Lang.Object this class's member cache and declared Java class and
		/// managed type, used to resolve methods and pick virtual or non-virtual calls.
		/// </summary>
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
		/// Activation constructor for wrapping an existing Java object; transfer decides whether
		/// the reference is taken over.
		/// </summary>
		protected CheckAbxAndSegmentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentData']/constructor[@name='CheckAbxAndSegmentData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CheckAbxAndSegmentData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this peer is only being
			// attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle adopts the new local reference before FinishCreateInstance, which
			// completes construction on this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for Java's getCampaigns; null until GetGetCampaignsHandler
		/// first builds it.
		/// </summary>
		static Delegate cb_getCampaigns;
#pragma warning disable 0169
		static Delegate GetGetCampaignsHandler ()
		{
			if (cb_getCampaigns == null)
				cb_getCampaigns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaigns);
			return cb_getCampaigns;
		}

		static IntPtr n_GetCampaigns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a local java.util.List reference, or a zero handle if
			// Campaigns is null, for JNI to return to Java.
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.AbxAndSegmentDetails>.ToLocalJniHandle (__this.Campaigns);
		}

		static Delegate cb_setCampaigns_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCampaigns_Ljava_util_List_Handler ()
		{
			if (cb_setCampaigns_Ljava_util_List_ == null)
				cb_setCampaigns_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaigns_Ljava_util_List_);
			return cb_setCampaigns_Ljava_util_List_;
		}

		static void n_SetCampaigns_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaigns)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CheckAbxAndSegmentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's list argument without taking over the caller's reference, then assigns
			// it through the virtual property so a subclass setter runs.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.AbxAndSegmentDetails> campaigns = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.AbxAndSegmentDetails>.FromJniHandle (native_campaigns, JniHandleOwnership.DoNotTransfer);
			__this.Campaigns = campaigns;
		}
#pragma warning restore 0169

		/// <summary>
		/// No managed field backs Campaigns; every read and write goes to the Java object.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.AbxAndSegmentDetails> Campaigns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentData']/method[@name='getCampaigns' and count(parameter)=0]"
			[Register ("getCampaigns", "()Ljava/util/List;", "GetGetCampaignsHandler")]
			get {
				// TransferLocalRef gives the local list reference returned by getCampaigns to the
				// JavaList wrapper.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.AbxAndSegmentDetails>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaigns.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='CheckAbxAndSegmentData']/method[@name='setCampaigns' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.telvilin.sdk.injector.inapp.net.model.AbxAndSegmentDetails&gt;']]"
			[Register ("setCampaigns", "(Ljava/util/List;)V", "GetSetCampaigns_Ljava_util_List_Handler")]
			set {
				// The local list reference is deleted in finally, and KeepAlive holds the managed
				// list until the Java setter returns, even if it throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.AbxAndSegmentDetails>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCampaigns.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Per-class JNI cache built from the Java class name and this managed type; every member
		/// above resolves its Java class and method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/CheckAbxAndSegmentData", typeof (CheckAbxAndSegmentData));
	}
}
