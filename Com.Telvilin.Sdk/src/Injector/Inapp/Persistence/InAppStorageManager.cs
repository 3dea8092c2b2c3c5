/*
 * Bridges a Java in-app storage class to .NET through JNI, in both directions. Managed calls turn
 * their arguments into JNI references, run the Java method of the same name through the shared
 * _members table, convert any result back, and release each local reference they created. Java
 * calls come in through the static n_ callbacks. Each one looks up the managed peer and calls the
 * virtual managed method, so a managed subclass override is reached from Java. The static _members
 * and the lazily cached cb_ delegates are the only state. There is no public constructor, so
 * callers get an object through Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Telvilin.Sdk.Injector.Inapp.Net.Model;
using Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build that the Java class already exists, so no Java
    /// wrapper is emitted for this type; the JNI name must match the Java class exactly or every
    /// lookup fails.
    /// </summary>
    [Register("com/telvilin/sdk/injector/inapp/persistence/InAppStorageManager", DoNotGenerateAcw = true)]
    public class InAppStorageManager : Object, IInAppStorageManager
    {
        /// <summary>
        /// Caches the Java class and its method IDs for this JNI type name, keyed to this managed
        /// type; every member of the class resolves methods through this one table by
        /// "name.signature" strings.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/persistence/InAppStorageManager", typeof(InAppStorageManager));

        /// <summary>
        /// Each cb_ field holds one delegate created on first request by its Get…Handler method and
        /// reused afterwards; the handler names in the Register attributes point at those methods.
        /// </summary>
        private static Delegate cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_;
        private static Delegate cb_clearExpiredDefinitionsAndVariantsFromCache;
        private static Delegate cb_deleteDefinitionAndTriggers_Ljava_lang_String_;
        private static Delegate cb_filterCappingForLifetime_Ljava_util_List_;
        private static Delegate cb_getChosenVariantIdForCampaign_Ljava_lang_String_;
        private static Delegate cb_getDefinitionsByCampaignHash_Ljava_util_List_;
        private static Delegate cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
        private static Delegate cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
        private static Delegate cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
        private static Delegate cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_;
        private static Delegate cb_saveInAppDisplayed_Ljava_lang_String_;
        private static Delegate cb_saveVariant_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_searchForTrigger_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type rather than looked up
        /// again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hidden from debuggers and IntelliSense; the runtime reads this to find the member table
        /// for this instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's class against this class handle to tell a plain
        /// wrapper from a managed subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the managed peer type lets the Invoke calls choose between virtual and
        /// non-virtual dispatch. When the object is a managed subclass, a base call from its
        /// override runs Java's own implementation instead of looping back into the override.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object it already holds; transfer says whether this
        /// wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        protected InAppStorageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Each read calls Java's static getInstance, and there is no managed caching; the object
        /// returned is whatever Java hands back.
        /// </summary>
        public static unsafe IInAppStorageManager Instance
        {
            [Register("getInstance", "()Lcom/telvilin/sdk/injector/inapp/persistence/IInAppStorageManager;", "")]
            get
            {
                // Static call with no arguments; the result is a local reference owned by this
                // method until transferred below.
                var result = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/telvilin/sdk/injector/inapp/persistence/IInAppStorageManager;", null);
                // TransferLocalRef hands the local reference to the wrapper lookup, which releases
                // it. If a managed peer already exists for that Java object it is reused; a null
                // Java result gives null.
                return Object.GetObject<IInAppStorageManager>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The wrapped callback catches a managed exception and raises it in Java, so it never
        /// crosses the JNI boundary unhandled.
        /// </summary>
        private static Delegate GetClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_Handler()
        {
            // Lazy creation: the first request builds the delegate and later requests return the
            // same instance, so it stays reachable for as long as Java may call it.
            if (cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ == null)
                cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_));
            return cb_clearDefinitionsFromUnavailableCampaigns_Ljava_util_List_;
        }

        /// <summary>
        /// Entry point when Java calls clearDefinitionsFromUnavailableCampaigns on a managed
        /// subclass: it rebuilds the managed peer and list, then dispatches to the virtual method.
        /// </summary>
        private static void n_ClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_availableDefinitions)
        {
            // DoNotTransfer because the this-reference belongs to the JNI call frame; the wrapper
            // must not delete it.
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list without taking ownership, so element reads go through JNI to the
            // Java list.
            var availableDefinitions = JavaList<InAppDefinition>.FromJniHandle(native_availableDefinitions, JniHandleOwnership.DoNotTransfer);
            manager.ClearDefinitionsFromUnavailableCampaigns(availableDefinitions);
        }

        /// <summary>
        /// The third Register argument names the handler above; the runtime uses it only when it
        /// registers natives for a managed subclass.
        /// </summary>
        [Register("clearDefinitionsFromUnavailableCampaigns", "(Ljava/util/List;)V", "GetClearDefinitionsFromUnavailableCampaigns_Ljava_util_List_Handler")]
        public virtual unsafe void ClearDefinitionsFromUnavailableCampaigns(IList<InAppDefinition> availableDefinitions)
        {
            // Produces a local JNI reference for the managed list; the finally block deletes it,
            // so it never outlives the call.
            IntPtr native_availableDefinitions = JavaList<InAppDefinition>.ToLocalJniHandle(availableDefinitions);
            try
            {
                // The one-slot argument array lives on the stack, which is why the method is
                // unsafe; its size must equal the Java parameter count.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_availableDefinitions);
                // Virtual dispatch means a Java subclass or managed override of
                // clearDefinitionsFromUnavailableCampaigns runs, subject to the threshold check
                // above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("clearDefinitionsFromUnavailableCampaigns.(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                // Deleting the local ref here, after the call has returned, keeps the JNI local
                // reference table from filling when this is called in a loop.
                JNIEnv.DeleteLocalRef(native_availableDefinitions);
                // Keeps the managed list from being collected while Java may still be reading
                // through the handle made from it.
                GC.KeepAlive(availableDefinitions);
            }
        }

        /// <summary>
        /// Handler for the one method here that takes no arguments; the delegate carries only the
        /// env and this pointers.
        /// </summary>
        private static Delegate GetClearExpiredDefinitionsAndVariantsFromCacheHandler()
        {
            if (cb_clearExpiredDefinitionsAndVariantsFromCache == null)
                cb_clearExpiredDefinitionsAndVariantsFromCache = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearExpiredDefinitionsAndVariantsFromCache));
            return cb_clearExpiredDefinitionsAndVariantsFromCache;
        }

        /// <summary>
        /// Java-to-managed path for clearExpiredDefinitionsAndVariantsFromCache; nothing to
        /// convert, so it just finds the peer and calls it.
        /// </summary>
        private static void n_ClearExpiredDefinitionsAndVariantsFromCache(IntPtr jnienv, IntPtr native__this)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            manager.ClearExpiredDefinitionsAndVariantsFromCache();
        }

        [Register("clearExpiredDefinitionsAndVariantsFromCache", "()V", "GetClearExpiredDefinitionsAndVariantsFromCacheHandler")]
        public virtual unsafe void ClearExpiredDefinitionsAndVariantsFromCache()
        {
            // A null argument array is enough for a "()V" signature; no reference is created, so
            // there is no finally block.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearExpiredDefinitionsAndVariantsFromCache.()V", this, null);
        }

        /// <summary>
        /// Same lazy-cache pattern as the others, for the single-string delete method.
        /// </summary>
        private static Delegate GetDeleteDefinitionAndTriggers_Ljava_lang_String_Handler()
        {
            if (cb_deleteDefinitionAndTriggers_Ljava_lang_String_ == null)
                cb_deleteDefinitionAndTriggers_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_DeleteDefinitionAndTriggers_Ljava_lang_String_));
            return cb_deleteDefinitionAndTriggers_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the campaign hash as a Java string reference owned by the caller.
        /// </summary>
        private static void n_DeleteDefinitionAndTriggers_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string; a null Java reference yields null.
            string campaignHash = JNIEnv.GetString(native_campaignHash, JniHandleOwnership.DoNotTransfer);
            manager.DeleteDefinitionAndTriggers(campaignHash);
        }

        /// <summary>
        /// Passes the hash to Java's deleteDefinitionAndTriggers; which rows go is decided in Java.
        /// </summary>
        [Register("deleteDefinitionAndTriggers", "(Ljava/lang/String;)V", "GetDeleteDefinitionAndTriggers_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteDefinitionAndTriggers(string campaignHash)
        {
            // A new local string reference that this method owns and must release; a null hash
            // gives a zero handle, so Java receives null.
            IntPtr native_campaignHash = JNIEnv.NewString(campaignHash);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_campaignHash);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteDefinitionAndTriggers.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Released even if the Java call throws, since the finally block runs on both
                // paths.
                JNIEnv.DeleteLocalRef(native_campaignHash);
            }
        }

        /// <summary>
        /// Its delegate returns a reference, unlike the void handlers, because
        /// filterCappingForLifetime returns a list.
        /// </summary>
        private static Delegate GetFilterCappingForLifetime_Ljava_util_List_Handler()
        {
            if (cb_filterCappingForLifetime_Ljava_util_List_ == null)
                cb_filterCappingForLifetime_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_FilterCappingForLifetime_Ljava_util_List_));
            return cb_filterCappingForLifetime_Ljava_util_List_;
        }

        /// <summary>
        /// Filters on the managed side when Java calls into a managed override, then hands a new
        /// list back to Java.
        /// </summary>
        private static IntPtr n_FilterCappingForLifetime_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_inAppDefinitionList)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inAppDefinitionList = JavaList<InAppDefinition>.FromJniHandle(native_inAppDefinitionList, JniHandleOwnership.DoNotTransfer);
            // The returned local reference becomes Java's to manage once the native method
            // returns; JNI cleans it up when the frame ends.
            return JavaList<InAppDefinition>.ToLocalJniHandle(manager.FilterCappingForLifetime(inAppDefinitionList));
        }

        /// <summary>
        /// Returns whatever list Java's filterCappingForLifetime produces; the input list is passed
        /// by reference, not returned.
        /// </summary>
        [Register("filterCappingForLifetime", "(Ljava/util/List;)Ljava/util/List;", "GetFilterCappingForLifetime_Ljava_util_List_Handler")]
        public virtual unsafe IList<InAppDefinition> FilterCappingForLifetime(IList<InAppDefinition> inAppDefinitionList)
        {
            IntPtr native_inAppDefinitionList = JavaList<InAppDefinition>.ToLocalJniHandle(inAppDefinitionList);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_inAppDefinitionList);
                // The result is a fresh local reference separate from the argument reference
                // deleted in finally.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("filterCappingForLifetime.(Ljava/util/List;)Ljava/util/List;", this, __args);
                // TransferLocalRef makes the returned wrapper own the result reference; a null
                // Java return gives null.
                return JavaList<InAppDefinition>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument reference is deleted here; the result reference now belongs to
                // the returned list.
                JNIEnv.DeleteLocalRef(native_inAppDefinitionList);
                GC.KeepAlive(inAppDefinitionList);
            }
        }

        /// <summary>
        /// Lazy delegate for the variant lookup, whose callback returns a string reference.
        /// </summary>
        private static Delegate GetGetChosenVariantIdForCampaign_Ljava_lang_String_Handler()
        {
            if (cb_getChosenVariantIdForCampaign_Ljava_lang_String_ == null)
                cb_getChosenVariantIdForCampaign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetChosenVariantIdForCampaign_Ljava_lang_String_));
            return cb_getChosenVariantIdForCampaign_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed variant lookup; the managed result string becomes a new Java string.
        /// </summary>
        private static IntPtr n_GetChosenVariantIdForCampaign_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string campaignHash = JNIEnv.GetString(native_campaignHash, JniHandleOwnership.DoNotTransfer);
            // A null managed result becomes a zero handle, which Java sees as null.
            return JNIEnv.NewString(manager.GetChosenVariantIdForCampaign(campaignHash));
        }

        /// <summary>
        /// Asks Java for the variant id stored for a campaign hash; SaveVariant is the setter side
        /// of this pair.
        /// </summary>
        [Register("getChosenVariantIdForCampaign", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetChosenVariantIdForCampaign_Ljava_lang_String_Handler")]
        public virtual unsafe string GetChosenVariantIdForCampaign(string campaignHash)
        {
            // The argument string reference is owned here and released in finally.
            IntPtr native_campaignHash = JNIEnv.NewString(campaignHash);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_campaignHash);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getChosenVariantIdForCampaign.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // Converts and frees the returned Java string in one step; null stays null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_campaignHash);
            }
        }

        /// <summary>
        /// Lookup of several campaigns at once: a list of hashes in, a list of definitions out.
        /// </summary>
        private static Delegate GetGetDefinitionsByCampaignHash_Ljava_util_List_Handler()
        {
            if (cb_getDefinitionsByCampaignHash_Ljava_util_List_ == null)
                cb_getDefinitionsByCampaignHash_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDefinitionsByCampaignHash_Ljava_util_List_));
            return cb_getDefinitionsByCampaignHash_Ljava_util_List_;
        }

        /// <summary>
        /// Incoming and outgoing lists have different element types: strings in, InAppDefinition
        /// peers out.
        /// </summary>
        private static IntPtr n_GetDefinitionsByCampaignHash_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHashes)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The hash list is read in place through JNI rather than converted up front.
            var campaignHashes = JavaList<string>.FromJniHandle(native_campaignHashes, JniHandleOwnership.DoNotTransfer);
            return JavaList<InAppDefinition>.ToLocalJniHandle(manager.GetDefinitionsByCampaignHash(campaignHashes));
        }

        /// <summary>
        /// Takes a list of hashes and lets Java resolve them; an empty list is passed through as-is
        /// and its result depends on Java.
        /// </summary>
        [Register("getDefinitionsByCampaignHash", "(Ljava/util/List;)Ljava/util/List;", "GetGetDefinitionsByCampaignHash_Ljava_util_List_Handler")]
        public virtual unsafe IList<InAppDefinition> GetDefinitionsByCampaignHash(IList<string> campaignHashes)
        {
            IntPtr native_campaignHashes = JavaList<string>.ToLocalJniHandle(campaignHashes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_campaignHashes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDefinitionsByCampaignHash.(Ljava/util/List;)Ljava/util/List;", this, __args);
                // Wraps Java's returned list with ownership; its elements surface as
                // InAppDefinition peers when read.
                return JavaList<InAppDefinition>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_campaignHashes);
                GC.KeepAlive(campaignHashes);
            }
        }

        /// <summary>
        /// Lazy delegate for the capping check, which returns a boxed Boolean reference rather than
        /// a primitive.
        /// </summary>
        private static Delegate GetIsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler()
        {
            if (cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == null)
                cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_IsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_));
            return cb_isCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
        }

        /// <summary>
        /// Java-to-managed capping check; a definition argument from Java is wrapped without taking
        /// ownership.
        /// </summary>
        private static IntPtr n_IsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_(IntPtr jnienv, IntPtr native__this, IntPtr native_inAppDefinition)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inAppDefinition = Object.GetObject<InAppDefinition>(native_inAppDefinition, JniHandleOwnership.DoNotTransfer);
            // Turns the managed Boolean into a local reference for Java; a null result becomes a
            // zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(manager.IsCappingPassed(inAppDefinition));
        }

        /// <summary>
        /// Returns Java.Lang.Boolean, not bool, because the Java method returns a boxed Boolean;
        /// callers must handle a null result.
        /// </summary>
        [Register("isCappingPassed", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;", "GetIsCappingPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler")]
        public virtual unsafe Java.Lang.Boolean IsCappingPassed(InAppDefinition inAppDefinition)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null definition is sent as a zero handle, which Java receives as null.
                // Otherwise the peer's own handle is passed, so nothing is created that would need
                // deleting.
                __args[0] = new JniArgumentValue(inAppDefinition == null ? IntPtr.Zero : inAppDefinition.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("isCappingPassed.(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;", this, __args);
                // Takes ownership of the returned Boolean reference and wraps it.
                return Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only KeepAlive is needed here: the handle belongs to the definition object, and
                // collecting it mid-call could release that handle.
                GC.KeepAlive(inAppDefinition);
            }
        }

        /// <summary>
        /// Lazy delegate for the time-condition check, with the same shape as the capping check.
        /// </summary>
        private static Delegate GetIsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler()
        {
            if (cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == null)
                cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_IsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_));
            return cb_isTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
        }

        /// <summary>
        /// Java-to-managed time-condition check, structured like the capping callback.
        /// </summary>
        private static IntPtr n_IsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_(IntPtr jnienv, IntPtr native__this, IntPtr native_inAppDefinition)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inAppDefinition = Object.GetObject<InAppDefinition>(native_inAppDefinition, JniHandleOwnership.DoNotTransfer);
            // A managed true or false becomes a Java Boolean reference returned to the caller.
            return JNIEnv.ToLocalJniHandle(manager.IsTimeConditionsPassed(inAppDefinition));
        }

        /// <summary>
        /// Like IsCappingPassed, this can return null, and callers must not treat null as false
        /// without checking.
        /// </summary>
        [Register("isTimeConditionsPassed", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;", "GetIsTimeConditionsPassed_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler")]
        public virtual unsafe Java.Lang.Boolean IsTimeConditionsPassed(InAppDefinition inAppDefinition)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same null-to-zero mapping as the capping check.
                __args[0] = new JniArgumentValue(inAppDefinition == null ? IntPtr.Zero : inAppDefinition.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("isTimeConditionsPassed.(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)Ljava/lang/Boolean;", this, __args);
                return Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(inAppDefinition);
            }
        }

        /// <summary>
        /// Lazy delegate for saving one definition; the callback returns nothing.
        /// </summary>
        private static Delegate GetSaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler()
        {
            if (cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ == null)
                cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_));
            return cb_saveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_;
        }

        /// <summary>
        /// Java-to-managed save of a single definition object.
        /// </summary>
        private static void n_SaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_(IntPtr jnienv, IntPtr native__this, IntPtr native_inAppDefinition)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inAppDefinition = Object.GetObject<InAppDefinition>(native_inAppDefinition, JniHandleOwnership.DoNotTransfer);
            manager.SaveInAppDefinitionAndTriggers(inAppDefinition);
        }

        /// <summary>
        /// Single-object save; SaveInAppDefinitionsAndTriggers below takes a whole list in one
        /// call.
        /// </summary>
        [Register("saveInAppDefinitionAndTriggers", "(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V", "GetSaveInAppDefinitionAndTriggers_Lcom_telvilin_sdk_injector_inapp_net_model_InAppDefinition_Handler")]
        public virtual unsafe void SaveInAppDefinitionAndTriggers(InAppDefinition inAppDefinition)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // No new reference is made here: the peer's existing handle is passed directly.
                __args[0] = new JniArgumentValue(inAppDefinition == null ? IntPtr.Zero : inAppDefinition.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("saveInAppDefinitionAndTriggers.(Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V", this, __args);
            }
            finally
            {
                // Keeps the definition reachable until the Java save returns.
                GC.KeepAlive(inAppDefinition);
            }
        }

        /// <summary>
        /// Lazy delegate for the list-based save.
        /// </summary>
        private static Delegate GetSaveInAppDefinitionsAndTriggers_Ljava_util_List_Handler()
        {
            if (cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_ == null)
                cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SaveInAppDefinitionsAndTriggers_Ljava_util_List_));
            return cb_saveInAppDefinitionsAndTriggers_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list and forwards it to the managed override.
        /// </summary>
        private static void n_SaveInAppDefinitionsAndTriggers_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_inAppDefinitionList)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inAppDefinitionList = JavaList<InAppDefinition>.FromJniHandle(native_inAppDefinitionList, JniHandleOwnership.DoNotTransfer);
            manager.SaveInAppDefinitionsAndTriggers(inAppDefinitionList);
        }

        /// <summary>
        /// Bulk save: the whole list crosses JNI as one java.util.List reference.
        /// </summary>
        [Register("saveInAppDefinitionsAndTriggers", "(Ljava/util/List;)V", "GetSaveInAppDefinitionsAndTriggers_Ljava_util_List_Handler")]
        public virtual unsafe void SaveInAppDefinitionsAndTriggers(IList<InAppDefinition> inAppDefinitionList)
        {
            // The local list reference is released in finally together with KeepAlive on the
            // managed list.
            IntPtr native_inAppDefinitionList = JavaList<InAppDefinition>.ToLocalJniHandle(inAppDefinitionList);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_inAppDefinitionList);
                _members.InstanceMethods.InvokeVirtualVoidMethod("saveInAppDefinitionsAndTriggers.(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_inAppDefinitionList);
                GC.KeepAlive(inAppDefinitionList);
            }
        }

        /// <summary>
        /// Lazy delegate for recording a display by campaign hash.
        /// </summary>
        private static Delegate GetSaveInAppDisplayed_Ljava_lang_String_Handler()
        {
            if (cb_saveInAppDisplayed_Ljava_lang_String_ == null)
                cb_saveInAppDisplayed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SaveInAppDisplayed_Ljava_lang_String_));
            return cb_saveInAppDisplayed_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed display record; converts the hash and dispatches.
        /// </summary>
        private static void n_SaveInAppDisplayed_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string campaignHash = JNIEnv.GetString(native_campaignHash, JniHandleOwnership.DoNotTransfer);
            manager.SaveInAppDisplayed(campaignHash);
        }

        /// <summary>
        /// Tells Java's saveInAppDisplayed that the campaign with this hash was shown; what gets
        /// stored is decided in Java.
        /// </summary>
        [Register("saveInAppDisplayed", "(Ljava/lang/String;)V", "GetSaveInAppDisplayed_Ljava_lang_String_Handler")]
        public virtual unsafe void SaveInAppDisplayed(string campaignHash)
        {
            // Owned local string reference; a null hash reaches Java as null.
            IntPtr native_campaignHash = JNIEnv.NewString(campaignHash);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_campaignHash);
                _members.InstanceMethods.InvokeVirtualVoidMethod("saveInAppDisplayed.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_campaignHash);
            }
        }

        /// <summary>
        /// The only two-argument callback here, so its delegate takes two reference arguments after
        /// env and this.
        /// </summary>
        private static Delegate GetSaveVariant_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_saveVariant_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_saveVariant_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SaveVariant_Ljava_lang_String_Ljava_lang_String_));
            return cb_saveVariant_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are borrowed references from Java and are converted without deleting them.
        /// </summary>
        private static void n_SaveVariant_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash, IntPtr native_variantId)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string campaignHash = JNIEnv.GetString(native_campaignHash, JniHandleOwnership.DoNotTransfer);
            // The variant id is converted separately; a null value stays null.
            string variantId = JNIEnv.GetString(native_variantId, JniHandleOwnership.DoNotTransfer);
            manager.SaveVariant(campaignHash, variantId);
        }

        /// <summary>
        /// Stores a variant id for a campaign hash in Java; GetChosenVariantIdForCampaign reads it
        /// back.
        /// </summary>
        [Register("saveVariant", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveVariant_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SaveVariant(string campaignHash, string variantId)
        {
            // Both strings are created before the try. If the second creation threw, the first
            // reference would stay until the JNI frame ends.
            IntPtr native_campaignHash = JNIEnv.NewString(campaignHash);
            IntPtr native_variantId = JNIEnv.NewString(variantId);
            try
            {
                // Two slots in Java parameter order: hash first, then variant id; swapping them
                // would store the values reversed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_campaignHash);
                __args[1] = new JniArgumentValue(native_variantId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("saveVariant.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Both local string references are released after the call, in either order.
                JNIEnv.DeleteLocalRef(native_campaignHash);
                JNIEnv.DeleteLocalRef(native_variantId);
            }
        }

        /// <summary>
        /// Lazy delegate for the trigger search, which returns a list reference.
        /// </summary>
        private static Delegate GetSearchForTrigger_Ljava_lang_String_Handler()
        {
            if (cb_searchForTrigger_Ljava_lang_String_ == null)
                cb_searchForTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SearchForTrigger_Ljava_lang_String_));
            return cb_searchForTrigger_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed trigger search; the trigger string is copied into a managed string.
        /// </summary>
        private static IntPtr n_SearchForTrigger_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_trigger)
        {
            var manager = Object.GetObject<InAppStorageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string trigger = JNIEnv.GetString(native_trigger, JniHandleOwnership.DoNotTransfer);
            // The managed result list becomes a local reference for Java; a null result becomes a
            // zero handle, which Java sees as null.
            return JavaList<InAppTrigger>.ToLocalJniHandle(manager.SearchForTrigger(trigger));
        }

        /// <summary>
        /// Looks up stored triggers matching a trigger string in Java and returns them as
        /// InAppTrigger peers.
        /// </summary>
        [Register("searchForTrigger", "(Ljava/lang/String;)Ljava/util/List;", "GetSearchForTrigger_Ljava_lang_String_Handler")]
        public virtual unsafe IList<InAppTrigger> SearchForTrigger(string trigger)
        {
            IntPtr native_trigger = JNIEnv.NewString(trigger);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_trigger);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("searchForTrigger.(Ljava/lang/String;)Ljava/util/List;", this, __args);
                // The result list takes ownership of Java's returned reference; no KeepAlive is
                // needed, since the argument was already a new string reference.
                return JavaList<InAppTrigger>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument string is released; the returned list keeps its own reference.
                JNIEnv.DeleteLocalRef(native_trigger);
            }
        }
    }
}
