/*
 * Wraps a Java response object that exposes a data object and a message string to managed code.
 * Each property getter calls the matching Java getter through _members and turns the returned
 * local reference into a managed value. The cb_ fields, the GetGet...Handler methods and the n_
 * callbacks carry calls the other way: when a managed subclass overrides a property, Java calls
 * land in n_GetData or n_GetMessage, which find the managed peer and return its value as a JNI
 * handle.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Promotions.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherResponse']"
	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/promotions/model/AssignVoucherResponse", DoNotGenerateAcw=true)]
	public partial class AssignVoucherResponse : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One instance per type, shared by all getters and the constructor, which look up Java
		/// members by "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/AssignVoucherResponse", typeof (AssignVoucherResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type that this
		/// wrapper binds, both read from the same _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; the ownership argument says
		/// whether the new peer takes over the passed reference.
		/// </summary>
		protected AssignVoucherResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on the first request and reused afterwards, so every registration of the getData
		/// override gets the same delegate.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Data getter names this method, which is how the runtime
		/// finds it when binding a managed override of getData.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this still belongs to the Java caller; the peer is
			// only looked up, not given ownership.
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Data property, so a subclass override is what Java receives, as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Same reverse path as n_GetData, but for getMessage.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherResponse __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Message is a .NET string, so a new Java string is built instead of passing an
			// existing object handle.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherResponse']/constructor[@name='AssignVoucherResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AssignVoucherResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Start, bind, then finish: the Java object is created, its handle bound to this peer,
			// and only then is the no-argument Java constructor run.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherResponse']/method[@name='getData' and count(parameter)=0]"
		public virtual unsafe global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData? Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherResponse']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/telvilin/sdk/promotions/model/AssignVoucherData;", "GetGetDataHandler")]
			get {
			const string __id = "getData.()Lcom/telvilin/sdk/promotions/model/AssignVoucherData;";
			
				// Invoked through Java virtual dispatch with no arguments; a zero result handle
				// comes back as a null AssignVoucherData.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherResponse']/method[@name='getMessage' and count(parameter)=0]"
		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherResponse']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
			const string __id = "getMessage.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#region Derived class helpers
		#endregion
	}
}
