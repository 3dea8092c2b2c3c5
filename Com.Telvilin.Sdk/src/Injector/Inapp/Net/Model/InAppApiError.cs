/*
 * Managed peer classes that let C# code read and write two Java model objects from the
 * com/telvilin/sdk/injector/inapp/net/model package over JNI. InAppApiError exposes four read-only
 * string properties. InAppDefinition exposes a read/write string plus four read/write object
 * references. Each managed getter or setter invokes the Java method by its "name.signature" key
 * through the class's static _members table. The Register attributes point Java at connector
 * methods, which cache delegates to the n_ callbacks so that Java calls can reach managed
 * overrides. An instance either creates a fresh Java object through the parameterless constructor,
 * or wraps an existing Java reference through the protected handle constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.Versioning;
using System.Text;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type. The Java class named here is expected to exist already, and this string must match its
	/// JNI name exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/InAppApiError", DoNotGenerateAcw=true)]
	public class InAppApiError : global::Java.Lang.Object {

		/// <summary>
		/// This is the per-class JNI lookup cache that every property and constructor goes through.
		/// Method IDs are resolved from keys such as "getError.()Ljava/lang/String;", so a mismatch
		/// between a key and the real Java method only shows up as a failure at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/InAppApiError", typeof (InAppApiError));

		/// <summary>
		/// Returns the handle of the Java class object. The new modifier hides the base class
		/// member of the same name so that code asking for this type's class gets InAppApiError,
		/// not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because these members are runtime
		/// plumbing rather than part of the model's public shape.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java.Lang.Object base with this binding's own JNI class handle, paired with
		/// ThresholdType below, so the runtime can tell this class apart from managed types derived
		/// from it.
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
		/// Used when a Java reference already exists, for example when GetObject wraps a value
		/// returned from Java. The transfer argument decides whether this peer takes over and
		/// releases the incoming reference or leaves it to the caller.
		/// </summary>
		protected InAppApiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public InAppApiError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer was already bound to a Java object during base
			// construction. Returning here avoids creating a second, orphaned Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of typeof(InAppApiError) so that a managed subclass
			// creates an instance of its own type. The local reference becomes owned by this peer,
			// and SetHandle must bind it before FinishCreateInstance runs the ()V constructor on
			// that object.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls to getCampaignHash. It stays null until the
		/// connector below is first asked for it.
		/// </summary>
		static global::System.Delegate? cb_getCampaignHash;
#pragma warning disable 0169
		static global::System.Delegate GetGetCampaignHashHandler ()
		{
			// There is no lock here. The first call creates the wrapped delegate and later calls
			// reuse the cached one.
			if (cb_getCampaignHash is null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Runs when Java calls getCampaignHash on an object whose managed type overrides
		/// CampaignHash. DoNotTransfer is used because Java still owns native__this. The managed
		/// string result goes back to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignHash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getCampaignHash virtually, so the Java implementation or any override of it runs.
		/// TransferLocalRef lets JNIEnv.GetString release the returned local reference after
		/// copying its characters into a .NET string, and a null Java string yields null.
		/// </summary>
		public virtual unsafe string? CampaignHash {
			[Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				const string __id = "getCampaignHash.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getError. It follows the same lazy pattern as
		/// cb_getCampaignHash.
		/// </summary>
		static global::System.Delegate? cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getError, named in the Register attribute of the Error getter.
		/// </summary>
		static global::System.Delegate GetGetErrorHandler ()
		{
			if (cb_getError is null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Java-to-managed bridge for getError. It reads the managed Error property and hands the
		/// value back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getError() value. This class has no setter, so the value can only be set
		/// on the Java side.
		/// </summary>
		public virtual unsafe string? Error {
			[Register ("getError", "()Ljava/lang/String;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMessage. It is built on first use by the connector
		/// below.
		/// </summary>
		static global::System.Delegate? cb_getMessage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getMessage, named in the Register attribute of the Message getter.
		/// </summary>
		static global::System.Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage is null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Java-to-managed bridge for getMessage. It converts the managed Message string into a
		/// Java string reference.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getMessage() through the same virtual-call-and-transfer pattern as CampaignHash,
		/// returning null when Java returns null.
		/// </summary>
		public virtual unsafe string? Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getVariantId.
		/// </summary>
		static global::System.Delegate? cb_getVariantId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getVariantId, named in the Register attribute of the VariantId getter.
		/// </summary>
		static global::System.Delegate GetGetVariantIdHandler ()
		{
			if (cb_getVariantId is null)
				cb_getVariantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVariantId);
			return cb_getVariantId;
		}

		/// <summary>
		/// Java-to-managed bridge for getVariantId. DoNotTransfer leaves native__this owned by
		/// Java.
		/// </summary>
		static IntPtr n_GetVariantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.VariantId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a string? because the Java signature ()Ljava/lang/String; returns a string,
		/// whatever the name suggests.
		/// </summary>
		public virtual unsafe string? VariantId {
			[Register ("getVariantId", "()Ljava/lang/String;", "GetGetVariantIdHandler")]
			get {
				const string __id = "getVariantId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Same peer setup as InAppApiError, for the Java InAppDefinition class. Here every property
	/// also has a setter, and each setter has its own delegate cache and connector.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/InAppDefinition", DoNotGenerateAcw=true)]
	public class InAppDefinition : global::Java.Lang.Object {

		/// <summary>
		/// This is a separate JNI cache from the one in InAppApiError. A key such as
		/// "getCampaignHash.()Ljava/lang/String;" resolves against this class even though the same
		/// key appears in both classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/InAppDefinition", typeof (InAppDefinition));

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

		protected InAppDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public InAppDefinition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when base construction already attached a handle.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java InAppDefinition, or the subclass type given by GetType(), and binds
			// it to this peer before the ()V constructor finishes.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls to getAudience.
		/// </summary>
		static global::System.Delegate? cb_getAudience;
#pragma warning disable 0169
		static global::System.Delegate GetGetAudienceHandler ()
		{
			if (cb_getAudience is null)
				cb_getAudience = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudience);
			return cb_getAudience;
		}

		/// <summary>
		/// Java-to-managed bridge for getAudience. ToLocalJniHandle returns a new local reference
		/// to the Java object behind the managed Audience value, which Java receives as the method
		/// result.
		/// </summary>
		static IntPtr n_GetAudience (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Audience);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setAudience. The field name encodes the JNI parameter
		/// type so it does not collide with the getter's cache.
		/// </summary>
		static global::System.Delegate? cb_setAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_;
#pragma warning disable 0169
		static global::System.Delegate GetSetAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_Handler ()
		{
			if (cb_setAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_ is null)
				cb_setAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_);
			return cb_setAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_;
		}

		/// <summary>
		/// Runs when Java calls setAudience on a managed subclass. The argument is wrapped in a
		/// managed Audience peer without taking ownership, because the reference belongs to the
		/// Java caller, and is then passed to the managed setter.
		/// </summary>
		static void n_SetAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audience)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var audience = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Audience> (native_audience, JniHandleOwnership.DoNotTransfer)!;
			__this.Audience = audience;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors go through JNI, so this property keeps no managed backing field. Each
		/// read asks Java again and returns a peer for whatever object Java holds.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Audience? Audience {
			[Register ("getAudience", "()Lcom/telvilin/sdk/injector/inapp/net/model/Audience;", "GetGetAudienceHandler")]
			get {
				const string __id = "getAudience.()Lcom/telvilin/sdk/injector/inapp/net/model/Audience;";
				// TransferLocalRef gives the returned reference to the resulting peer or lets
				// GetObject release it, so the getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Audience> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAudience", "(Lcom/telvilin/sdk/injector/inapp/net/model/Audience;)V", "GetSetAudience_Lcom_telvilin_sdk_injector_inapp_net_model_Audience_Handler")]
			set {
				const string __id = "setAudience.(Lcom/telvilin/sdk/injector/inapp/net/model/Audience;)V";
				// A null value is sent as IntPtr.Zero, which Java receives as null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// value is no longer referenced in C# once its Handle has been read. KeepAlive
					// stops the collector from finalizing the peer, and releasing its Java
					// reference, while setAudience is still running.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getCampaignHash on InAppDefinition. It is a separate
		/// field from the identically named one in InAppApiError.
		/// </summary>
		static global::System.Delegate? cb_getCampaignHash;
#pragma warning disable 0169
		static global::System.Delegate GetGetCampaignHashHandler ()
		{
			if (cb_getCampaignHash is null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignHash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setCampaignHash(String).
		/// </summary>
		static global::System.Delegate? cb_setCampaignHash_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetCampaignHash_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHash_Ljava_lang_String_ is null)
				cb_setCampaignHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignHash_Ljava_lang_String_);
			return cb_setCampaignHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a .NET string without releasing the caller's
		/// reference, then assigns it through the managed setter.
		/// </summary>
		static void n_SetCampaignHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var campaignHash = JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHash = campaignHash;
		}
#pragma warning restore 0169

		public virtual unsafe string? CampaignHash {
			[Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				const string __id = "getCampaignHash.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCampaignHash.(Ljava/lang/String;)V";
				// NewString allocates a local reference that this method owns. The finally block
				// deletes it even if setCampaignHash throws, so repeated sets do not fill the JNI
				// local reference table.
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
		/// Delegate cache for Java calls to getConditions.
		/// </summary>
		static global::System.Delegate? cb_getConditions;
#pragma warning disable 0169
		static global::System.Delegate GetGetConditionsHandler ()
		{
			if (cb_getConditions is null)
				cb_getConditions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConditions);
			return cb_getConditions;
		}

		/// <summary>
		/// Returns the Java object behind the managed Conditions value to the Java caller as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetConditions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Conditions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setConditions.
		/// </summary>
		static global::System.Delegate? cb_setConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_;
#pragma warning disable 0169
		static global::System.Delegate GetSetConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_Handler ()
		{
			if (cb_setConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_ is null)
				cb_setConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_);
			return cb_setConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_;
		}

		/// <summary>
		/// Wraps the Java Conditions argument in a managed peer without taking ownership, then
		/// calls the managed setter.
		/// </summary>
		static void n_SetConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conditions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var conditions = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (native_conditions, JniHandleOwnership.DoNotTransfer)!;
			__this.Conditions = conditions;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Conditions type comes from the same model package as this class. Reads and writes
		/// follow the Audience pattern: a null value is passed as a zero handle, and KeepAlive
		/// guards the argument during the call.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions? Conditions {
			[Register ("getConditions", "()Lcom/telvilin/sdk/injector/inapp/net/model/Conditions;", "GetGetConditionsHandler")]
			get {
				const string __id = "getConditions.()Lcom/telvilin/sdk/injector/inapp/net/model/Conditions;";
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Conditions> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConditions", "(Lcom/telvilin/sdk/injector/inapp/net/model/Conditions;)V", "GetSetConditions_Lcom_telvilin_sdk_injector_inapp_net_model_Conditions_Handler")]
			set {
				const string __id = "setConditions.(Lcom/telvilin/sdk/injector/inapp/net/model/Conditions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getContents.
		/// </summary>
		static global::System.Delegate? cb_getContents;
#pragma warning disable 0169
		static global::System.Delegate GetGetContentsHandler ()
		{
			if (cb_getContents is null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContents);
			return cb_getContents;
		}

		/// <summary>
		/// Java-to-managed bridge for getContents. It returns a new local reference to the Java
		/// object behind the managed Contents value.
		/// </summary>
		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Contents);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setContents. The field name carries the content
		/// subpackage from the JNI signature.
		/// </summary>
		static global::System.Delegate? cb_setContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_;
#pragma warning disable 0169
		static global::System.Delegate GetSetContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_Handler ()
		{
			if (cb_setContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_ is null)
				cb_setContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_);
			return cb_setContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_;
		}

		/// <summary>
		/// Wraps the Java argument as a Content.Contents peer without taking ownership before
		/// assigning it through the managed setter.
		/// </summary>
		static void n_SetContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contents)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var contents = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents> (native_contents, JniHandleOwnership.DoNotTransfer)!;
			__this.Contents = contents;
		}
#pragma warning restore 0169

		/// <summary>
		/// The type lives in the model.content subpackage, matching the signature
		/// Lcom/telvilin/sdk/injector/inapp/net/model/content/Contents;. If this managed namespace
		/// and the JNI string disagree, the getter fails at run time.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents? Contents {
			[Register ("getContents", "()Lcom/telvilin/sdk/injector/inapp/net/model/content/Contents;", "GetGetContentsHandler")]
			get {
				const string __id = "getContents.()Lcom/telvilin/sdk/injector/inapp/net/model/content/Contents;";
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContents", "(Lcom/telvilin/sdk/injector/inapp/net/model/content/Contents;)V", "GetSetContents_Lcom_telvilin_sdk_injector_inapp_net_model_content_Contents_Handler")]
			set {
				const string __id = "setContents.(Lcom/telvilin/sdk/injector/inapp/net/model/content/Contents;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Contents peer reachable until setContents has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getOptions.
		/// </summary>
		static global::System.Delegate? cb_getOptions;
#pragma warning disable 0169
		static global::System.Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions is null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptions);
			return cb_getOptions;
		}

		/// <summary>
		/// Java-to-managed bridge for getOptions. It returns a local reference to the Java object
		/// behind the managed Options value.
		/// </summary>
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setOptions(Options).
		/// </summary>
		static global::System.Delegate? cb_setOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_;
#pragma warning disable 0169
		static global::System.Delegate GetSetOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Handler ()
		{
			if (cb_setOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_ is null)
				cb_setOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_);
			return cb_setOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_;
		}

		/// <summary>
		/// Wraps the Java argument in a managed Options.Options peer, leaving ownership of the
		/// reference with Java.
		/// </summary>
		static void n_SetOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (native_options, JniHandleOwnership.DoNotTransfer)!;
			__this.Options = options;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property type is the class Options inside the Options namespace, which is why the
		/// name is written out in full as Model.Options.Options.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options? Options {
			[Register ("getOptions", "()Lcom/telvilin/sdk/injector/inapp/net/model/options/Options;", "GetGetOptionsHandler")]
			get {
				const string __id = "getOptions.()Lcom/telvilin/sdk/injector/inapp/net/model/options/Options;";
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOptions", "(Lcom/telvilin/sdk/injector/inapp/net/model/options/Options;)V", "GetSetOptions_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Handler")]
			set {
				const string __id = "setOptions.(Lcom/telvilin/sdk/injector/inapp/net/model/options/Options;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero; otherwise the cast to
					// Java.Lang.Object gives access to the peer's JNI handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Options peer alive until the JNI call has completed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
