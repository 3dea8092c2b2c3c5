/*
 * Wraps a Java response that holds a list of VoucherCodesData records. The Data getter calls
 * getData and exposes the returned java.util.List as a managed IList. n_GetData runs the other way
 * for a managed subclass that overrides Data, turning whatever IList it returns into a Java list
 * handle, and the handler with its cached delegate lets the runtime register that override.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Promotions.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesResponse']"
	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/promotions/model/VoucherCodesResponse", DoNotGenerateAcw=true)]
	public partial class VoucherCodesResponse : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by the constructor and the Data getter for all Java member lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/VoucherCodesResponse", typeof (VoucherCodesResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java response instance.
		/// </summary>
		protected VoucherCodesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, on the first request, for the getData callback.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller keeps its reference; only the managed peer is
			// looked up.
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any IList of VoucherCodesData is accepted, so an override may return a plain managed
			// list; it is turned into a Java list before being handed back.
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData>.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesResponse']/constructor[@name='VoucherCodesResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VoucherCodesResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the no-argument Java constructor is bound and no setter exists, so the list's
			// contents come from Java code.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesResponse']/method[@name='getData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData>? Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesResponse']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/util/List;", "GetGetDataHandler")]
			get {
			const string __id = "getData.()Ljava/util/List;";
			
				// Virtual Java call with no arguments; for a managed subclass it runs Java's own
				// getData instead of the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Exposes the returned Java list as a managed IList and takes over its local
				// reference; a zero handle gives null, and each read wraps the list again.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#region Derived class helpers
		#endregion
	}
}
