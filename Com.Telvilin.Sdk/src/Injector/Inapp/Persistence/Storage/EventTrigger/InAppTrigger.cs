/*
 * Managed view of a Java InAppTrigger record with three string properties and an expiration Date.
 * Each property getter or setter calls the matching Java method virtually. Each n_ method is the
 * reverse path: Java calls it through the delegate its Get…Handler method builds, and it forwards
 * to the managed property, so a managed subclass's override is used. The public constructor
 * creates the Java object and binds it to this wrapper. It must call StartCreateInstance,
 * SetHandle and FinishCreateInstance in that order.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTrigger", DoNotGenerateAcw=true)]
	public class InAppTrigger : global::Java.Lang.Object {


		/// <summary>
		/// Handle of the Java InAppTrigger class, resolved once through _members and shared by all
		/// instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Always reports the declared InAppTrigger class, not the runtime class of a subclass
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer value decides whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected InAppTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", "")]
		public unsafe InAppTrigger (string campaignHash, string clientUuid, string trigger, global::Java.Util.Date expiration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer was already attached before this body ran, so
			// creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that the finally block deletes, whether
			// construction succeeds or throws.
			IntPtr native_campaignHash = JNIEnv.NewString (campaignHash);
			IntPtr native_clientUuid = JNIEnv.NewString (clientUuid);
			IntPtr native_trigger = JNIEnv.NewString (trigger);
			try {
				// stackalloc keeps the four JNI arguments on the stack, so nothing needs freeing.
				// Their order must match the constructor signature string: three Strings and then
				// a Date.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_campaignHash);
				__args [1] = new JniArgumentValue (native_clientUuid);
				__args [2] = new JniArgumentValue (native_trigger);
				// A null expiration is passed to Java as a null reference. Otherwise the existing
				// Date's handle is passed as is, with no new reference created.
				__args [3] = new JniArgumentValue ((expiration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiration).Handle);
				// Passing GetType() rather than typeof(InAppTrigger) makes a managed subclass get
				// the Java class registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", GetType (), __args);
				// The new object arrives as a local reference, and TransferLocalRef hands it to
				// this wrapper, which holds it from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object bound by SetHandle. Calling it before
				// SetHandle would leave this wrapper without a handle during construction.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignHash);
				JNIEnv.DeleteLocalRef (native_clientUuid);
				JNIEnv.DeleteLocalRef (native_trigger);
				// Keeps the managed Date alive until the Java call has returned, so its handle
				// cannot be released while Java still reads it.
				GC.KeepAlive (expiration);
			}
		}

		/// <summary>
		/// Lazily built delegate, cached in a static field so every call from Java reuses the same
		/// instance.
		/// </summary>
		static Delegate cb_getCampaignHash;
#pragma warning disable 0169
		static Delegate GetGetCampaignHashHandler ()
		{
			if (cb_getCampaignHash == null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Entry point when Java calls getCampaignHash on an object backed by a managed instance.
		/// It looks up the managed peer without taking ownership of native__this, which still
		/// belongs to the caller.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is returned to Java as a new local reference, which the JNI
			// caller then owns.
			return JNIEnv.NewString (__this.CampaignHash);
		}
#pragma warning restore 0169

		static Delegate cb_setCampaignHash_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCampaignHash_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHash_Ljava_lang_String_ == null)
				cb_setCampaignHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignHash_Ljava_lang_String_);
			return cb_setCampaignHash_Ljava_lang_String_;
		}

		static void n_SetCampaignHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is converted without taking ownership, because the
			// reference still belongs to the caller. The value is assigned through the virtual
			// property, so an override sees it.
			string campaignHash = JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHash = campaignHash;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read and write goes through to the Java object, and nothing is cached on the
		/// managed side. Two reads in a row therefore make two JNI calls.
		/// </summary>
		public virtual unsafe string CampaignHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='getCampaignHash' and count(parameter)=0]"
			[Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				const string __id = "getCampaignHash.()Ljava/lang/String;";
			
				// Virtual dispatch means a Java subclass's getCampaignHash runs when one overrides
				// it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned Java string and releases its local
				// reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='setCampaignHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCampaignHash.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary Java string is freed even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getClientUuid;
#pragma warning disable 0169
		static Delegate GetGetClientUuidHandler ()
		{
			if (cb_getClientUuid == null)
				cb_getClientUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientUuid);
			return cb_getClientUuid;
		}

		/// <summary>
		/// Same reverse path as n_GetCampaignHash: the managed value is copied into a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_GetClientUuid (IntPtr jnienv, IntPtr native__this)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ClientUuid);
		}
#pragma warning restore 0169

		static Delegate cb_setClientUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setClientUuid_Ljava_lang_String_ == null)
				cb_setClientUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientUuid_Ljava_lang_String_);
			return cb_setClientUuid_Ljava_lang_String_;
		}

		static void n_SetClientUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientUuid)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string clientUuid = JNIEnv.GetString (native_clientUuid, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side setClientUuid call into the managed property, including any
			// override.
			__this.ClientUuid = clientUuid;
		}
#pragma warning restore 0169

		public virtual unsafe string ClientUuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='getClientUuid' and count(parameter)=0]"
			[Register ("getClientUuid", "()Ljava/lang/String;", "GetGetClientUuidHandler")]
			get {
				const string __id = "getClientUuid.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='setClientUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientUuid", "(Ljava/lang/String;)V", "GetSetClientUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientUuid.(Ljava/lang/String;)V";
				// The managed value becomes a JNI local reference that the finally block deletes
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getExpiration;
#pragma warning disable 0169
		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiration);
			return cb_getExpiration;
		}

		static IntPtr n_GetExpiration (IntPtr jnienv, IntPtr native__this)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the string callbacks, this returns the existing Date object as a new local
			// reference instead of building a new Java value.
			return JNIEnv.ToLocalJniHandle (__this.Expiration);
		}
#pragma warning restore 0169

		static Delegate cb_setExpiration_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetExpiration_Ljava_util_Date_Handler ()
		{
			if (cb_setExpiration_Ljava_util_Date_ == null)
				cb_setExpiration_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpiration_Ljava_util_Date_);
			return cb_setExpiration_Ljava_util_Date_;
		}

		static void n_SetExpiration_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expiration)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Date is wrapped without taking ownership; the Java caller keeps its
			// reference.
			global::Java.Util.Date expiration = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_expiration, JniHandleOwnership.DoNotTransfer);
			__this.Expiration = expiration;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Util.Date Expiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='getExpiration' and count(parameter)=0]"
			[Register ("getExpiration", "()Ljava/util/Date;", "GetGetExpirationHandler")]
			get {
				const string __id = "getExpiration.()Ljava/util/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Date as a managed object and takes over the local reference.
				// Repeated reads return whatever Java reports at that moment.
				return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='setExpiration' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setExpiration", "(Ljava/util/Date;)V", "GetSetExpiration_Ljava_util_Date_Handler")]
			set {
				const string __id = "setExpiration.(Ljava/util/Date;)V";
				// No local reference is created here, so the finally block only keeps value alive;
				// there is nothing to delete.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference, the same rule the
					// constructor uses.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTrigger;
#pragma warning disable 0169
		static Delegate GetGetTriggerHandler ()
		{
			if (cb_getTrigger == null)
				cb_getTrigger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrigger);
			return cb_getTrigger;
		}

		static IntPtr n_GetTrigger (IntPtr jnienv, IntPtr native__this)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Trigger value into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.Trigger);
		}
#pragma warning restore 0169

		static Delegate cb_setTrigger_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTrigger_Ljava_lang_String_Handler ()
		{
			if (cb_setTrigger_Ljava_lang_String_ == null)
				cb_setTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrigger_Ljava_lang_String_);
			return cb_setTrigger_Ljava_lang_String_;
		}

		static void n_SetTrigger_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trigger)
		{
			InAppTrigger __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read without taking ownership before it is assigned through the
			// virtual Trigger property.
			string trigger = JNIEnv.GetString (native_trigger, JniHandleOwnership.DoNotTransfer);
			__this.Trigger = trigger;
		}
#pragma warning restore 0169

		public virtual unsafe string Trigger {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='getTrigger' and count(parameter)=0]"
			[Register ("getTrigger", "()Ljava/lang/String;", "GetGetTriggerHandler")]
			get {
				const string __id = "getTrigger.()Ljava/lang/String;";
			
				// Virtual call to getTrigger on the Java object, with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTrigger']/method[@name='setTrigger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrigger", "(Ljava/lang/String;)V", "GetSetTrigger_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrigger.(Ljava/lang/String;)V";
				// Local reference for the new value, deleted in the finally block after the Java
				// setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds this type to the Java class name; every instance, static and callback path in the
		/// class resolves its method IDs through this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTrigger", typeof (InAppTrigger));
	}
}
