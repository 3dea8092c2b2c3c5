/*
 * Lets managed code call a Java object that implements the in-app storage interface, and lets Java
 * call back into a managed implementation of that interface. Each public method looks up its JNI
 * method ID once per instance on the object's runtime class. It then converts strings, lists and
 * objects to JNI references, invokes the Java method and releases any temporary local references
 * it made. Each n_ method is reached through a delegate that its Get...Handler builds once and
 * caches; it wraps the incoming handles without taking ownership, runs the managed implementation
 * and returns any result as a new local reference. The constructor must run before any call,
 * because it creates the class reference that every method-ID lookup reads, and Dispose releases
 * that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence {
	/// <summary>
	/// Binds this managed type to the Java interface name, so the runtime can pick this class when
	/// it wraps a Java object of that interface; DoNotGenerateAcw means no Java-side wrapper class
	/// is produced for it.
	/// </summary>
	[Register ("com/telvilin/sdk/injector/inapp/persistence/IInAppStorageManager", DoNotGenerateAcw=true)]
	internal class IInAppStorageManagerInvoker : Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager {
		/// <summary>
		/// Shared by every instance and keyed by the interface's Java name; it supplies the
		/// interface class handle for Validate and the peer type for ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/IInAppStorageManager", typeof (IInAppStorageManagerInvoker));

		/// <summary>
		/// This is the interface's class handle, not the object's concrete class; it is used only
		/// to check instance compatibility in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this peer represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class captured in the constructor, which is zero after
			// Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, set once in the constructor and
		/// deleted in Dispose. Every GetMethodID call below resolves against it, so method IDs come
		/// from the implementing class rather than the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to the base lookup, which returns a managed peer for the handle; transfer
		/// decides whether the peer takes over releasing the given reference.
		/// </summary>
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as the base-call argument, so
		/// an incompatible handle is rejected before any peer is registered.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a Java object whose class does not implement the interface
			// fails here, and the message names that object's actual class next to the expected
			// interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvilin.sdk.injector.inapp.persistence.IInAppStorageManager"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class gives up the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose call sees IntPtr.Zero and skips
			// DeleteGlobalRef, so the same global reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate when the base constructor receives it, so the
		/// class lookup below always works on a compatible object.
		/// </summary>
		public IInAppStorageManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only during the current
			// native call, so it cannot be kept in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting to a global reference keeps the class usable for method-ID lookups across
			// later calls and threads until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Zero in the ID field means the method has not been resolved yet; after the first call
		/// the cached ID is reused for this instance.
		/// </summary>
		public unsafe void ClearDefinitionsFromUnavailableCampaigns (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0)
		{
			if (id_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ == IntPtr.Zero)
				id_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "clearDefinitionsFromUnavailableCampaigns", "(Ljava/util/List;)V");
			// Builds a Java list local reference from the managed list so the Java method can
			// receive it as a java.util.List.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (p0);
			// The argument block lives on the stack and is valid only while this method runs,
			// which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_, __args);
			// The list reference is deleted only after the call returns, because Java must be able
			// to read it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Holds the callback delegate in a static field, so it is built once and stays reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate? cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_;
		/// <summary>
		/// Each Get...Handler follows this pattern: create the delegate on first request, then
		/// return the cached instance on later requests.
		/// </summary>
		static Delegate GetClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_Handler ()
		{
			if (cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ == null)
				cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_);
			return cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls clearDefinitionsFromUnavailableCampaigns on an object
		/// implemented in managed code; jnienv and native__this come from the JNI call.
		/// </summary>
		static void n_ClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller owns native__this; the ! asserts that a
			// managed peer exists for it.
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming list is wrapped without taking ownership, so the caller's reference is
			// not deleted when the wrapper is released.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0 = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearDefinitionsFromUnavailableCampaigns (p0);
		}

		/// <summary>
		/// Per-instance cache for the resolved method ID; because class_ref is per instance, each
		/// wrapper resolves its own ID on its first call.
		/// </summary>
		IntPtr id_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_;
		/// <summary>
		/// Takes no arguments, so no argument block is built and no references need to be released.
		/// </summary>
		public void ClearExpiredDefinitionsAndVariantsFromCache ()
		{
			if (id_clearExpiredDefinitionsAndVariantsFromCache == IntPtr.Zero)
				id_clearExpiredDefinitionsAndVariantsFromCache = JNIEnv.GetMethodID (class_ref, "clearExpiredDefinitionsAndVariantsFromCache", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearExpiredDefinitionsAndVariantsFromCache);
		}

		static Delegate? cb_clearExpiredDefinitionsAndVariantsFromCache;
		static Delegate GetClearExpiredDefinitionsAndVariantsFromCacheHandler ()
		{
			if (cb_clearExpiredDefinitionsAndVariantsFromCache == null)
				cb_clearExpiredDefinitionsAndVariantsFromCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearExpiredDefinitionsAndVariantsFromCache);
			return cb_clearExpiredDefinitionsAndVariantsFromCache;
		}

		/// <summary>
		/// Forwards a no-argument Java call to the managed implementation of the same method.
		/// </summary>
		static void n_ClearExpiredDefinitionsAndVariantsFromCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearExpiredDefinitionsAndVariantsFromCache ();
		}

		IntPtr id_clearExpiredDefinitionsAndVariantsFromCache;
		/// <summary>
		/// The string argument is copied into a new Java string local reference, which is deleted
		/// once the Java call has returned.
		/// </summary>
		public unsafe void DeleteDefinitionAndTriggers (string? p0)
		{
			if (id_deleteDefinitionAndTriggers_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteDefinitionAndTriggers_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteDefinitionAndTriggers", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteDefinitionAndTriggers_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_deleteDefinitionAndTriggers_Ljava_lang_String_;
		static Delegate GetDeleteDefinitionAndTriggers_Ljava_lang_String_Handler ()
		{
			if (cb_deleteDefinitionAndTriggers_Ljava_lang_String_ == null)
				cb_deleteDefinitionAndTriggers_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteDefinitionAndTriggers_Ljava_lang_String_);
			return cb_deleteDefinitionAndTriggers_Ljava_lang_String_;
		}

		static void n_DeleteDefinitionAndTriggers_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the caller's Java string to a managed string without taking over the
			// caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteDefinitionAndTriggers (p0);
		}

		IntPtr id_deleteDefinitionAndTriggers_Ljava_lang_String_;
		/// <summary>
		/// Sends the input list to Java and wraps the list Java returns; the two lists are separate
		/// references, and each is released on its own path.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? FilterCappingForLifetime (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0)
		{
			if (id_filterCappingForLifetime_Ljava_util_List_ == IntPtr.Zero)
				id_filterCappingForLifetime_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "filterCappingForLifetime", "(Ljava/util/List;)Ljava/util/List;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned local reference to the managed list wrapper, so
			// only native_p0 is deleted explicitly below.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? __ret = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_filterCappingForLifetime_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_filterCappingForLifetime_Ljava_util_List_;
		static Delegate GetFilterCappingForLifetime_Ljava_util_List_Handler ()
		{
			if (cb_filterCappingForLifetime_Ljava_util_List_ == null)
				cb_filterCappingForLifetime_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FilterCappingForLifetime_Ljava_util_List_);
			return cb_filterCappingForLifetime_Ljava_util_List_;
		}

		/// <summary>
		/// Lets Java call a managed implementation of filterCappingForLifetime and get a list back.
		/// </summary>
		static IntPtr n_FilterCappingForLifetime_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0 = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which becomes the JNI
			// return value that the Java caller receives.
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (__this.FilterCappingForLifetime (p0));
		}

		IntPtr id_filterCappingForLifetime_Ljava_util_List_;
		/// <summary>
		/// Returns the Java string converted to managed form; the Java call's local result is
		/// handed over with TransferLocalRef, so it needs no explicit delete.
		/// </summary>
		public unsafe string GetChosenVariantIdForCampaign (string? p0)
		{
			if (id_getChosenVariantIdForCampaign_Ljava_lang_String_ == IntPtr.Zero)
				id_getChosenVariantIdForCampaign_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getChosenVariantIdForCampaign", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The ! affects only compile-time nullability; if Java returns null, GetString still
			// yields null and the caller receives null.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getChosenVariantIdForCampaign_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getChosenVariantIdForCampaign_Ljava_lang_String_;
		static Delegate GetGetChosenVariantIdForCampaign_Ljava_lang_String_Handler ()
		{
			if (cb_getChosenVariantIdForCampaign_Ljava_lang_String_ == null)
				cb_getChosenVariantIdForCampaign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetChosenVariantIdForCampaign_Ljava_lang_String_);
			return cb_getChosenVariantIdForCampaign_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java campaign string in, calls the managed implementation, and returns its
		/// string result as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetChosenVariantIdForCampaign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetChosenVariantIdForCampaign (p0));
		}

		IntPtr id_getChosenVariantIdForCampaign_Ljava_lang_String_;
		/// <summary>
		/// The argument is a list of strings and the result is a list of definitions, so two
		/// different JavaList conversions are used.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? GetDefinitionsByCampaignHash (global::System.Collections.Generic.IList<string?>? p0)
		{
			if (id_getDefinitionsByCampaignHash_Ljava_util_List_ == IntPtr.Zero)
				id_getDefinitionsByCampaignHash_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getDefinitionsByCampaignHash", "(Ljava/util/List;)Ljava/util/List;");
			// The input is marshalled with JavaList<string> even though its items are declared
			// nullable.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? __ret = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDefinitionsByCampaignHash_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getDefinitionsByCampaignHash_Ljava_util_List_;
		static Delegate GetGetDefinitionsByCampaignHash_Ljava_util_List_Handler ()
		{
			if (cb_getDefinitionsByCampaignHash_Ljava_util_List_ == null)
				cb_getDefinitionsByCampaignHash_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDefinitionsByCampaignHash_Ljava_util_List_);
			return cb_getDefinitionsByCampaignHash_Ljava_util_List_;
		}

		static IntPtr n_GetDefinitionsByCampaignHash_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's string list without ownership before it is passed to the managed
			// implementation.
			global::System.Collections.Generic.IList<string?>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (__this.GetDefinitionsByCampaignHash (p0));
		}

		IntPtr id_getDefinitionsByCampaignHash_Ljava_util_List_;
		/// <summary>
		/// The argument is an existing Java-backed object, so no new local reference is made and
		/// nothing is deleted after the call.
		/// </summary>
		public unsafe global::Java.Lang.Boolean? IsCappingPassed (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition? p0)
		{
			if (id_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == IntPtr.Zero)
				id_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNIEnv.GetMethodID (class_ref, "isCappingPassed", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [1];
			// A null definition is passed to Java as a null reference; otherwise the object's own
			// handle is reused.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Java returns a boxed Boolean, which can be null, so the result is a nullable
			// Java.Lang.Boolean rather than a bool.
			global::Java.Lang.Boolean? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		static Delegate GetIsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler ()
		{
			if (cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == null)
				cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_);
			return cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		}

		/// <summary>
		/// Lets Java ask a managed implementation whether a definition passes capping; the boxed
		/// Boolean result is returned as a local reference.
		/// </summary>
		static IntPtr n_IsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates the reference that JNI passes back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.IsCappingPassed (p0));
		}

		IntPtr id_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		/// <summary>
		/// Same marshalling as IsCappingPassed: the object argument reuses its handle and the boxed
		/// Boolean result may be null.
		/// </summary>
		public unsafe global::Java.Lang.Boolean? IsTimeConditionsPassed (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition? p0)
		{
			if (id_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == IntPtr.Zero)
				id_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNIEnv.GetMethodID (class_ref, "isTimeConditionsPassed", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [1];
			// A null definition is passed to Java as a null reference; otherwise the object's own
			// handle is reused.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Java.Lang.Boolean? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		static Delegate GetIsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler ()
		{
			if (cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == null)
				cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_);
			return cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		}

		/// <summary>
		/// Java-to-managed path for isTimeConditionsPassed; the definition is wrapped without
		/// ownership and the managed result is returned as a new local reference.
		/// </summary>
		static IntPtr n_IsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsTimeConditionsPassed (p0));
		}

		IntPtr id_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		/// <summary>
		/// Saves a single definition; compare SaveInAppDefinitionsAndTriggers, which sends a whole
		/// list and therefore has to free a list reference afterwards.
		/// </summary>
		public unsafe void SaveInAppDefinitionAndTriggers (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition? p0)
		{
			if (id_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == IntPtr.Zero)
				id_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNIEnv.GetMethodID (class_ref, "saveInAppDefinitionAndTriggers", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V");
			JValue* __args = stackalloc JValue [1];
			// The definition's existing handle is passed directly, so no reference is created here
			// and none is deleted.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_, __args);
		}

		static Delegate? cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		static Delegate GetSaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler ()
		{
			if (cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == null)
				cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_);
			return cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		}

		/// <summary>
		/// Wraps the Java definition without ownership and forwards it to the managed save method.
		/// </summary>
		static void n_SaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveInAppDefinitionAndTriggers (p0);
		}

		IntPtr id_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
		/// <summary>
		/// Converts the managed list into a temporary Java list for the call and deletes that
		/// reference after the call returns.
		/// </summary>
		public unsafe void SaveInAppDefinitionsAndTriggers (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0)
		{
			if (id_saveInAppDefinitionsAndTriggers_Ljava_util_List_ == IntPtr.Zero)
				id_saveInAppDefinitionsAndTriggers_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "saveInAppDefinitionsAndTriggers", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveInAppDefinitionsAndTriggers_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_;
		static Delegate GetSaveInAppDefinitionsAndTriggers_Ljava_util_List_Handler ()
		{
			if (cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_ == null)
				cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveInAppDefinitionsAndTriggers_Ljava_util_List_);
			return cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for the list save; the caller keeps ownership of the list
		/// reference.
		/// </summary>
		static void n_SaveInAppDefinitionsAndTriggers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? p0 = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveInAppDefinitionsAndTriggers (p0);
		}

		IntPtr id_saveInAppDefinitionsAndTriggers_Ljava_util_List_;
		/// <summary>
		/// The displayed item's string is copied into a Java string that exists only for the
		/// duration of this call.
		/// </summary>
		public unsafe void SaveInAppDisplayed (string? p0)
		{
			if (id_saveInAppDisplayed_Ljava_lang_String_ == IntPtr.Zero)
				id_saveInAppDisplayed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveInAppDisplayed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveInAppDisplayed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_saveInAppDisplayed_Ljava_lang_String_;
		static Delegate GetSaveInAppDisplayed_Ljava_lang_String_Handler ()
		{
			if (cb_saveInAppDisplayed_Ljava_lang_String_ == null)
				cb_saveInAppDisplayed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveInAppDisplayed_Ljava_lang_String_);
			return cb_saveInAppDisplayed_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the Java string, converted without ownership, to the managed
		/// SaveInAppDisplayed.
		/// </summary>
		static void n_SaveInAppDisplayed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveInAppDisplayed (p0);
		}

		IntPtr id_saveInAppDisplayed_Ljava_lang_String_;
		/// <summary>
		/// Each string gets its own local reference, and both are deleted after the call; the
		/// argument order p0, p1 must match the Java signature.
		/// </summary>
		public unsafe void SaveVariant (string? p0, string? p1)
		{
			if (id_saveVariant_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveVariant_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveVariant", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are created before the argument block is filled, so both references
			// exist when Java reads them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveVariant_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_saveVariant_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSaveVariant_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveVariant_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveVariant_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SaveVariant_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveVariant_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership and passes them to the managed
		/// SaveVariant in the same order.
		/// </summary>
		static void n_SaveVariant_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveVariant (p0, p1);
		}

		IntPtr id_saveVariant_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Looks up triggers for a string and wraps the returned Java list; the result elements are
		/// InAppTrigger rather than InAppDefinition.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger>? SearchForTrigger (string? p0)
		{
			if (id_searchForTrigger_Ljava_lang_String_ == IntPtr.Zero)
				id_searchForTrigger_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchForTrigger", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned list reference to the wrapper, so the only
			// explicit cleanup is for native_p0.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger>? __ret = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_searchForTrigger_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_searchForTrigger_Ljava_lang_String_;
		static Delegate GetSearchForTrigger_Ljava_lang_String_Handler ()
		{
			if (cb_searchForTrigger_Ljava_lang_String_ == null)
				cb_searchForTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchForTrigger_Ljava_lang_String_);
			return cb_searchForTrigger_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for searchForTrigger; the managed trigger list is converted into a
		/// new local reference as the return value.
		/// </summary>
		static IntPtr n_SearchForTrigger_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.IInAppStorageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.InAppTrigger>.ToLocalJniHandle (__this.SearchForTrigger (p0));
		}

		/// <summary>
		/// Cached method ID for searchForTrigger; like the other ID fields, it stays zero until the
		/// first call on this instance.
		/// </summary>
		IntPtr id_searchForTrigger_Ljava_lang_String_;
	}
}
