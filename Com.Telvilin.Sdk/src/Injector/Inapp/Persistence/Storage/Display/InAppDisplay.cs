/*
 * Managed peer for a Java InAppDisplay record holding a campaign hash, a client UUID, a display
 * time and an integer id. Each property getter and setter is a JNI call into the Java object
 * through the shared _members table, so no value is cached on the managed side. The n_ methods
 * paired with each accessor are entry points Java can call; they find the managed peer and run the
 * virtual property, so a managed subclass override is what Java sees. Strings cross as newly made
 * Java strings whose local references are released after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display
{

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplay", DoNotGenerateAcw=true)]
	public partial class InAppDisplay : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/class[@name='InAppDisplay']/constructor[@name='InAppDisplay' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", "")]
		public unsafe InAppDisplay (string? campaignHash, string? clientUuid, global::Java.Util.Date? displayTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this peer is being
			// attached to it, so no second Java instance is built.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V";
			// Both strings become new local JNI references that the finally block deletes whether
			// or not construction throws.
			IntPtr native_campaignHash = global::Android.Runtime.JNIEnv.NewString (campaignHash);
			IntPtr native_clientUuid = global::Android.Runtime.JNIEnv.NewString (clientUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_campaignHash);
				__args [1] = new JniArgumentValue (native_clientUuid);
				// A null Date is passed as a Java null; otherwise the Date's existing handle is
				// passed.
				__args [2] = new JniArgumentValue ((displayTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayTime).Handle);
				// Passing the runtime type lets a managed subclass get its own Java class
				// allocated; SetHandle then registers the new object before FinishCreateInstance
				// runs the Java constructor, so callbacks fired during that constructor can find
				// this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignHash);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientUuid);
				// Keeps the managed Date wrapper alive until the Java call returns, so its handle
				// cannot be released while the constructor still uses it.
				global::System.GC.KeepAlive (displayTime);
			}
		}

		/// <summary>
		/// Delegate cache for the getCampaignHash callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static global::System.Delegate? cb_getCampaignHash;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime asks for it when binding
		/// a managed override of CampaignHash to Java.
		/// </summary>
		static global::System.Delegate GetGetCampaignHashHandler ()
		{
			if (cb_getCampaignHash == null)
				cb_getCampaignHash = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Called from Java: finds the managed peer without taking ownership of the handle and
		/// returns the property value as a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.CampaignHash);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCampaignHash_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetCampaignHash_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHash_Ljava_lang_String_ == null)
				cb_setCampaignHash_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignHash_Ljava_lang_String_);
			return cb_setCampaignHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a borrowed string reference, which is read into a managed string
		/// and routed through the virtual setter.
		/// </summary>
		static void n_SetCampaignHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? campaignHash = global::Android.Runtime.JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHash = campaignHash;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/class[@name='InAppDisplay']/method[@name='getCampaignHash' and count(parameter)=0]"
		public virtual unsafe string? CampaignHash {
			// The getter takes ownership of the returned local reference so it is freed after
			// conversion; a Java null gives a null string.
			[global::Android.Runtime.Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				const string __id = "getCampaignHash.()Ljava/lang/String;";
				// Virtual dispatch is used only when this object's type is InAppDisplay itself;
				// for a managed subclass the Java implementation is called directly, so an
				// override that calls base does not loop back into itself.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCampaignHash.(Ljava/lang/String;)V";
				// The value becomes a new local Java string, deleted in finally even if the Java
				// setter throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getClientUuid callback, created lazily by its handler method.
		/// </summary>
		static global::System.Delegate? cb_getClientUuid;
#pragma warning disable 0169
		static global::System.Delegate GetGetClientUuidHandler ()
		{
			if (cb_getClientUuid == null)
				cb_getClientUuid = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientUuid);
			return cb_getClientUuid;
		}

		/// <summary>
		/// Returns ClientUuid to Java as a new string reference; a subclass override of the
		/// property is what runs here.
		/// </summary>
		static IntPtr n_GetClientUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ClientUuid);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setClientUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetClientUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setClientUuid_Ljava_lang_String_ == null)
				cb_setClientUuid_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientUuid_Ljava_lang_String_);
			return cb_setClientUuid_Ljava_lang_String_;
		}

		static void n_SetClientUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientUuid)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference belongs to the Java caller, hence DoNotTransfer.
			string? clientUuid = global::Android.Runtime.JNIEnv.GetString (native_clientUuid, JniHandleOwnership.DoNotTransfer);
			__this.ClientUuid = clientUuid;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/class[@name='InAppDisplay']/method[@name='getClientUuid' and count(parameter)=0]"
		public virtual unsafe string? ClientUuid {
			[global::Android.Runtime.Register ("getClientUuid", "()Ljava/lang/String;", "GetGetClientUuidHandler")]
			get {
				const string __id = "getClientUuid.()Ljava/lang/String;";
				// Each read is a fresh JNI call, so two reads can differ if Java code changes the
				// value in between.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setClientUuid", "(Ljava/lang/String;)V", "GetSetClientUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientUuid.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static global::System.Delegate? cb_getDisplayTime;
#pragma warning disable 0169
		static global::System.Delegate GetGetDisplayTimeHandler ()
		{
			if (cb_getDisplayTime == null)
				cb_getDisplayTime = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayTime);
			return cb_getDisplayTime;
		}

		static IntPtr n_GetDisplayTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Date, or a null reference
			// when the property is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DisplayTime);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setDisplayTime_Ljava_util_Date_;
#pragma warning disable 0169
		static global::System.Delegate GetSetDisplayTime_Ljava_util_Date_Handler ()
		{
			if (cb_setDisplayTime_Ljava_util_Date_ == null)
				cb_setDisplayTime_Ljava_util_Date_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayTime_Ljava_util_Date_);
			return cb_setDisplayTime_Ljava_util_Date_;
		}

		static void n_SetDisplayTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayTime)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date handle is borrowed from the caller, so it is wrapped without taking
			// ownership.
			global::Java.Util.Date? displayTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_displayTime, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTime = displayTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/class[@name='InAppDisplay']/method[@name='getDisplayTime' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? DisplayTime {
			[global::Android.Runtime.Register ("getDisplayTime", "()Ljava/util/Date;", "GetGetDisplayTimeHandler")]
			get {
				const string __id = "getDisplayTime.()Ljava/util/Date;";
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// caller does not delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDisplayTime", "(Ljava/util/Date;)V", "GetSetDisplayTime_Ljava_util_Date_Handler")]
			set {
				const string __id = "setDisplayTime.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Unlike the string setters no new reference is made: the Date's own handle is
					// passed, and KeepAlive in finally holds the wrapper until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static global::System.Delegate? cb_getId;
#pragma warning disable 0169
		static global::System.Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java int maps directly to C# int, so no reference handling is needed in either
		/// direction.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setId_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetId_I);
			return cb_setId_I;
		}

		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.InAppDisplay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/class[@name='InAppDisplay']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
			// Id is read from Java on every access as a 32-bit int.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				const string __id = "setId.(I)V";
				// A primitive argument owns no JNI reference, so no try/finally cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Hides the base member and exposes the JNI class handle resolved through _members.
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
			// Taken from _members on each access rather than kept as a per-instance global
			// reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used by the runtime to wrap an existing Java InAppDisplay; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected InAppDisplay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties every member lookup in this class to the Java InAppDisplay class; all
		/// InstanceMethods calls resolve their method ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplay", typeof (InAppDisplay));
	}
}
