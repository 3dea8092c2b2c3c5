/*
 * Exposes a Java in-app campaign manager to managed code through JNI, and routes calls made on the
 * Java object back into managed overrides. Each public virtual method packs its arguments into a
 * stack array of JniArgumentValue and calls the Java method by its "name.signature" key through
 * the shared _members table. In the other direction, each Register attribute names a static
 * Get...Handler that builds and caches a delegate to a matching static n_ method. That method
 * turns the raw JNI handles back into managed objects and calls the virtual method, so a subclass
 * override runs when Java invokes it. Instances come from the static Instance getter or the handle
 * constructor; no public constructor is declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp;

/// <summary>
/// DoNotGenerateAcw = true stops a Java callable wrapper from being generated for this type, so it
/// binds straight onto the existing Java class named here.
/// </summary>
[Register("com/telvilin/sdk/injector/inapp/InAppOperationsManager", DoNotGenerateAcw = true)]
public class InAppOperationsManager : Java.Lang.Object, IInAppOperationsManager
{
    /// <summary>
    /// Holds the Java class reference and caches method IDs for every instance and static call
    /// below; its class name must match the Register attribute exactly, or lookups target a
    /// different class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/InAppOperationsManager", typeof(InAppOperationsManager));

    /// <summary>
    /// Cached callback delegates, one per overridable Java method; each stays null until its
    /// Get...Handler first runs and is then reused for the rest of the process.
    /// </summary>
    static Delegate? cb_checkAvailableInApps_Ljava_lang_Boolean_;
    static Delegate? cb_checkInappDefinitions_Ljava_lang_Boolean_;
    static Delegate? cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_;
    static Delegate? cb_isCampaignShown;
    static Delegate? cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_;
    static Delegate? cb_removeInAppListener;
    static Delegate? cb_retrieveInappDefinitions;
    static Delegate? cb_setCampaignIsShown_Ljava_lang_Boolean_;
    static Delegate? cb_showMatchingCampaign_Lcom_telvilin_sdk_event_Event_;
    static Delegate? cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_;

    /// <summary>
    /// Raw JNI handle of the Java class, read from the shared member table instead of being looked
    /// up again.
    /// </summary>
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Hands the base Java.Lang.Object the member table of this class, so method lookups inherited
    /// from the base resolve against this Java class.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType report this wrapper's Java class and managed type, which
    /// the base class uses as its reference point for type checks on the instance.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime calls this to wrap an existing Java object; transfer says whether the new
    /// wrapper takes ownership of the given JNI reference or only borrows it.
    /// </summary>
    protected InAppOperationsManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Calls the static Java getInstance on every read; nothing is cached on the managed side, so
    /// identity of the returned object depends on the Java method.
    /// </summary>
    public static IInAppOperationsManager Instance
    {
        [Register("getInstance", "()Lcom/telvilin/sdk/injector/inapp/IInAppOperationsManager;", "")]
        get
        {
            // TransferLocalRef gives the returned local reference to the wrapper, which then
            // releases it; a Java null yields a null result.
            return GetObject<IInAppOperationsManager>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/telvilin/sdk/injector/inapp/IInAppOperationsManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Builds the delegate once through JNINativeWrapper.CreateDelegate, which wraps
    /// n_CheckAvailableInApps_Ljava_lang_Boolean_ so it can be registered as the Java method's
    /// native implementation.
    /// </summary>
    static Delegate GetCheckAvailableInApps_Ljava_lang_Boolean_Handler()
    {
        if (cb_checkAvailableInApps_Ljava_lang_Boolean_ == null)
            cb_checkAvailableInApps_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CheckAvailableInApps_Ljava_lang_Boolean_));
        return cb_checkAvailableInApps_Ljava_lang_Boolean_;
    }

    /// <summary>
    /// Entry point from Java; the handles are local references owned by the current JNI call, which
    /// is why both are wrapped with DoNotTransfer and never deleted here.
    /// </summary>
    static void n_CheckAvailableInApps_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_force)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // force is a boxed Java Boolean, so a Java null arrives here as a null managed reference
        // and is passed through unchanged.
        var force = GetObject<Java.Lang.Boolean>(native_force, JniHandleOwnership.DoNotTransfer);
        __this.CheckAvailableInApps(force);
    }

    [Register("checkAvailableInApps", "(Ljava/lang/Boolean;)V", "GetCheckAvailableInApps_Ljava_lang_Boolean_Handler")]
    public virtual void CheckAvailableInApps(
            Java.Lang.Boolean force)
    {
        try
        {
            unsafe
            {
                // One slot per Java parameter; the array lives on the stack only for the duration
                // of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null force becomes IntPtr.Zero, which Java sees as a null Boolean rather than
                // false.
                __args[0] = new JniArgumentValue((force == null) ? IntPtr.Zero : ((Java.Lang.Object)force).Handle);
                // InvokeVirtualVoidMethod resolves the method ID from the key string on first use
                // and reuses it afterwards; a Java exception from the call surfaces as a managed
                // exception.
                _members.InstanceMethods.InvokeVirtualVoidMethod("checkAvailableInApps.(Ljava/lang/Boolean;)V", this, __args);
            }
        }
        finally
        {
            // Keeps the wrapper of force reachable until the Java call has returned, so its handle
            // cannot be released while Java is still reading it.
            GC.KeepAlive(force);
        }
    }

    /// <summary>
    /// Same lazy delegate caching as the handler above, here for checkInappDefinitions.
    /// </summary>
    static Delegate GetCheckInappDefinitions_Ljava_lang_Boolean_Handler()
    {
        if (cb_checkInappDefinitions_Ljava_lang_Boolean_ == null)
            cb_checkInappDefinitions_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CheckInappDefinitions_Ljava_lang_Boolean_));
        return cb_checkInappDefinitions_Ljava_lang_Boolean_;
    }

    /// <summary>
    /// Mirrors n_CheckAvailableInApps_Ljava_lang_Boolean_: borrowed handles, null force allowed.
    /// </summary>
    static void n_CheckInappDefinitions_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_force)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var force = GetObject<Java.Lang.Boolean>(native_force, JniHandleOwnership.DoNotTransfer);
        __this.CheckInappDefinitions(force);
    }

    [Register("checkInappDefinitions", "(Ljava/lang/Boolean;)V", "GetCheckInappDefinitions_Ljava_lang_Boolean_Handler")]
    public virtual void CheckInappDefinitions(
            Java.Lang.Boolean force)
    {
        try
        {
            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null force is sent as a Java null, keeping the three-state Boolean of the Java
                // signature.
                __args[0] = new JniArgumentValue((force == null) ? IntPtr.Zero : ((Java.Lang.Object)force).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("checkInappDefinitions.(Ljava/lang/Boolean;)V", this, __args);
            }
        }
        finally
        {
            GC.KeepAlive(force);
        }
    }

    /// <summary>
    /// Caches the callback delegate used when Java calls checkMatchingCampaigns on an overriding
    /// subclass.
    /// </summary>
    static Delegate GetCheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_Handler()
    {
        if (cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ == null)
            cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_));
        return cb_checkMatchingCampaigns_Lcom_telvilin_sdk_event_Event_;
    }

    static void n_CheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The event handle is borrowed from the JNI frame; a null event reaches the override as
        // null.
        var e = GetObject<Com.Telvilin.Sdk.Event.Event>(native_e, JniHandleOwnership.DoNotTransfer);
        __this.CheckMatchingCampaigns(e);
    }

    [Register("checkMatchingCampaigns", "(Lcom/telvilin/sdk/event/Event;)V", "GetCheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_Handler")]
    public virtual void CheckMatchingCampaigns(
            Com.Telvilin.Sdk.Event.Event e)
    {
        try
        {
            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null event is passed to Java as a null reference; no check is made on the
                // managed side.
                __args[0] = new JniArgumentValue((e == null) ? IntPtr.Zero : e.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("checkMatchingCampaigns.(Lcom/telvilin/sdk/event/Event;)V", this, __args);
            }
        }
        finally
        {
            // Holds e alive across the Java call for the same reason as force above.
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// _JniMarshal_PP_L fits a callback with only the environment and this pointers that returns
    /// one object handle.
    /// </summary>
    static Delegate GetIsCampaignShownHandler()
    {
        if (cb_isCampaignShown == null)
            cb_isCampaignShown = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_IsCampaignShown));
        return cb_isCampaignShown;
    }

    static IntPtr n_IsCampaignShown(IntPtr jnienv, IntPtr native__this)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // ToLocalJniHandle makes a fresh local reference to the managed result for Java to
        // receive; a null result becomes a null handle.
        return JNIEnv.ToLocalJniHandle(__this.IsCampaignShown());
    }

    [Register("isCampaignShown", "()Ljava/lang/Boolean;", "GetIsCampaignShownHandler")]
    public virtual Java.Lang.Boolean IsCampaignShown()
    {
        const string __id = "isCampaignShown.()Ljava/lang/Boolean;";
        // The Java Boolean comes back as a local reference taken over by the wrapper; a Java null
        // returns null, so callers must handle three states, not two.
        return GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Caches the callback delegate for registerInAppListener.
    /// </summary>
    static Delegate GetRegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_Handler()
    {
        if (cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ == null)
            cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_));
        return cb_registerInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_;
    }

    static void n_RegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The listener handle is borrowed, so the wrapper built here does not own the Java
        // listener object.
        var callback = GetObject<OnInAppListener>(native__callback, JniHandleOwnership.DoNotTransfer);
        __this.RegisterInAppListener(callback);
    }

    [Register("registerInAppListener", "(Lcom/telvilin/sdk/injector/inapp/OnInAppListener;)V", "GetRegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_Handler")]
    public virtual void RegisterInAppListener(
            OnInAppListener callback)
    {
        try
        {
            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null callback is forwarded to Java as a null reference.
                __args[0] = new JniArgumentValue((callback == null) ? IntPtr.Zero : callback.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerInAppListener.(Lcom/telvilin/sdk/injector/inapp/OnInAppListener;)V", this, __args);
            }
        }
        finally
        {
            // Keeps the listener wrapper alive until Java has received it; later lifetime depends
            // on the Java side holding its own reference.
            GC.KeepAlive(callback);
        }
    }

    /// <summary>
    /// _JniMarshal_PP_V fits a callback with no arguments beyond the environment and this pointers,
    /// and no result.
    /// </summary>
    static Delegate GetRemoveInAppListenerHandler()
    {
        if (cb_removeInAppListener == null)
            cb_removeInAppListener = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_RemoveInAppListener));
        return cb_removeInAppListener;
    }

    static void n_RemoveInAppListener(IntPtr jnienv, IntPtr native__this)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Takes no argument, so it cannot choose which listener to remove; what is removed is
        // decided by the Java implementation.
        __this.RemoveInAppListener();
    }

    [Register("removeInAppListener", "()V", "GetRemoveInAppListenerHandler")]
    public virtual void RemoveInAppListener()
    {
        const string __id = "removeInAppListener.()V";
        // Null argument pointer because the Java method has no parameters.
        _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
    }

    /// <summary>
    /// Caches the callback delegate for retrieveInappDefinitions.
    /// </summary>
    static Delegate GetRetrieveInappDefinitionsHandler()
    {
        if (cb_retrieveInappDefinitions == null)
            cb_retrieveInappDefinitions = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_RetrieveInappDefinitions));
        return cb_retrieveInappDefinitions;
    }

    static void n_RetrieveInappDefinitions(IntPtr jnienv, IntPtr native__this)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.RetrieveInappDefinitions();
    }

    [Register("retrieveInappDefinitions", "()V", "GetRetrieveInappDefinitionsHandler")]
    public virtual void RetrieveInappDefinitions()
    {
        const string __id = "retrieveInappDefinitions.()V";
        // Parameterless call; any result from the Java method reaches the caller only through
        // other calls or listener callbacks, not through this return.
        _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
    }

    /// <summary>
    /// Caches the callback delegate for setCampaignIsShown.
    /// </summary>
    static Delegate GetSetCampaignIsShown_Ljava_lang_Boolean_Handler()
    {
        if (cb_setCampaignIsShown_Ljava_lang_Boolean_ == null)
            cb_setCampaignIsShown_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCampaignIsShown_Ljava_lang_Boolean_));
        return cb_setCampaignIsShown_Ljava_lang_Boolean_;
    }

    static void n_SetCampaignIsShown_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_isShown)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // isShown may arrive as null, just like force in the check methods.
        var isShown = GetObject<Java.Lang.Boolean>(native_isShown, JniHandleOwnership.DoNotTransfer);
        __this.SetCampaignIsShown(isShown);
    }

    [Register("setCampaignIsShown", "(Ljava/lang/Boolean;)V", "GetSetCampaignIsShown_Ljava_lang_Boolean_Handler")]
    public virtual void SetCampaignIsShown(
            Java.Lang.Boolean isShown)
    {
        try
        {
            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passing null here sends a Java null Boolean rather than false.
                __args[0] = new JniArgumentValue((isShown == null) ? IntPtr.Zero : ((Java.Lang.Object)isShown).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCampaignIsShown.(Ljava/lang/Boolean;)V", this, __args);
            }
        }
        finally
        {
            GC.KeepAlive(isShown);
        }
    }

    /// <summary>
    /// Caches the callback delegate for showMatchingCampaign.
    /// </summary>
    static Delegate GetShowMatchingCampaign_Lcom_telvilin_sdk_event_Event_Handler()
    {
        if (cb_showMatchingCampaign_Lcom_telvilin_sdk_event_Event_ == null)
            cb_showMatchingCampaign_Lcom_telvilin_sdk_event_Event_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ShowMatchingCampaign_Lcom_telvilin_sdk_event_Event_));
        return cb_showMatchingCampaign_Lcom_telvilin_sdk_event_Event_;
    }

    static void n_ShowMatchingCampaign_Lcom_telvilin_sdk_event_Event_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Event handle borrowed from the JNI frame, as in
        // n_CheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_.
        var e = GetObject<Com.Telvilin.Sdk.Event.Event>(native_e, JniHandleOwnership.DoNotTransfer);
        __this.ShowMatchingCampaign(e);
    }

    [Register("showMatchingCampaign", "(Lcom/telvilin/sdk/event/Event;)V", "GetShowMatchingCampaign_Lcom_telvilin_sdk_event_Event_Handler")]
    public virtual void ShowMatchingCampaign(
            Com.Telvilin.Sdk.Event.Event e)
    {
        try
        {
            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null events pass through to Java as null.
                __args[0] = new JniArgumentValue((e == null) ? IntPtr.Zero : e.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("showMatchingCampaign.(Lcom/telvilin/sdk/event/Event;)V", this, __args);
            }
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// _JniMarshal_PPLL_V fits a callback with the environment and this pointers plus two object
    /// handles and no result.
    /// </summary>
    static Delegate GetShowTestInApp_Ljava_lang_String_Ljava_lang_String_Handler()
    {
        if (cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_ == null)
            cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_ShowTestInApp_Ljava_lang_String_Ljava_lang_String_));
        return cb_showTestInApp_Ljava_lang_String_Ljava_lang_String_;
    }

    static void n_ShowTestInApp_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash, IntPtr native_variantId)
    {
        var __this = GetObject<InAppOperationsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // JNIEnv.GetString copies each Java string into a managed string; a null reference gives
        // null.
        var campaignHash = JNIEnv.GetString(native_campaignHash, JniHandleOwnership.DoNotTransfer);
        var variantId = JNIEnv.GetString(native_variantId, JniHandleOwnership.DoNotTransfer);
        __this.ShowTestInApp(campaignHash, variantId);
    }

    [Register("showTestInApp", "(Ljava/lang/String;Ljava/lang/String;)V", "GetShowTestInApp_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual void ShowTestInApp(
            string campaignHash,
            string variantId)
    {
        // Both Java strings are created before the try, so they exist as local references the
        // finally below must delete; a null argument gives a zero handle.
        var native_campaignHash = Android.Runtime.JNIEnv.NewString(campaignHash);
        var native_variantId = Android.Runtime.JNIEnv.NewString(variantId);
        try
        {
            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Argument order must match the signature: campaignHash first, variantId second.
                __args[0] = new JniArgumentValue(native_campaignHash);
                __args[1] = new JniArgumentValue(native_variantId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("showTestInApp.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
        }
        finally
        {
            // These local references were created by this method, so it deletes them; without
            // this, repeated calls from a managed thread could fill the JNI local reference table.
            Android.Runtime.JNIEnv.DeleteLocalRef(native_campaignHash);
            Android.Runtime.JNIEnv.DeleteLocalRef(native_variantId);
        }
    }
}
