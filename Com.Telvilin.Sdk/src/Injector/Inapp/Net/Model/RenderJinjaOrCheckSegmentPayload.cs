/*
 * Wraps a Java payload that pairs a RenderJinjaContext with a CampaignDetails object. Both are
 * supplied at construction and can later be read or replaced through managed properties that call
 * the Java getters and setters. The constructor passes the two existing Java handles straight to
 * the Java constructor, so it creates no temporary references to free. Java-initiated calls to
 * getCampaign, setCampaign, getContext and setContext come back through static n_ callbacks, which
 * find the managed wrapper and forward to the virtual properties. Every lookup goes through the
 * shared static _members table for the registered Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using Java.Lang;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model
{
    /// <summary>
    /// The Register path must match the one given to _members. DoNotGenerateAcw means the Java
    /// class already exists, so no Java wrapper is produced for this type.
    /// </summary>
    [Register("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaOrCheckSegmentPayload", DoNotGenerateAcw = true)]
    public class RenderJinjaOrCheckSegmentPayload : Java.Lang.Object
    {

        /// <summary>
        /// Raw JNI class handle shared by all instances, read from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this type's member table, so lookups resolve against
        /// RenderJinjaOrCheckSegmentPayload.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle the base class uses to recognise this binding's own class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type that pairs with ThresholdClass, from the same table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java payload. transfer decides whether the
        /// reference becomes owned by this wrapper.
        /// </summary>
        protected RenderJinjaOrCheckSegmentPayload(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaOrCheckSegmentPayload']/constructor[@name='RenderJinjaOrCheckSegmentPayload' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.RenderJinjaContext'] and parameter[2][@type='com.telvilin.sdk.injector.inapp.net.model.CampaignDetails']]"
        [Register(".ctor", "(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;)V", "")]
        public unsafe RenderJinjaOrCheckSegmentPayload(global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext context, global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails campaign) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means a Java object is already bound, for example during peer
            // activation, so no second instance is allocated.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Two stack slots, in the same order as the signature: the context first, then the
                // campaign.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Either argument may be null and is then passed as IntPtr.Zero, which Java
                // receives as null. Otherwise each wrapper's own handle is passed directly.
                __args[0] = new JniArgumentValue((context is null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue((campaign is null) ? IntPtr.Zero : ((global::Java.Lang.Object) campaign).Handle);
                // Allocates the Java object for the runtime type, so a managed subclass gets its
                // own Java peer class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;)V", this.GetType(), __args);
                // Binding the handle before the Java constructor runs lets callbacks made during
                // construction reach this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java two-argument constructor with the same signature and arguments
                // used for allocation.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;)V", this, __args);
            }
            finally
            {
                // No references were created here, so cleanup only keeps both wrappers reachable
                // until the Java constructor has returned and their handles are no longer needed.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(campaign);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getCampaign callback, built on first request.
        /// </summary>
        static Delegate cb_getCampaign;
#pragma warning disable 0169
        /// <summary>
        /// Found by the name in the getter's Register attribute. It wraps n_GetCampaign with
        /// JNINativeWrapper for runtime exception handling.
        /// </summary>
        static Delegate GetGetCampaignHandler()
        {
            if (cb_getCampaign == null)
                cb_getCampaign = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCampaign);
            return cb_getCampaign;
        }

        /// <summary>
        /// Called from Java. It returns a new local reference to the Java object behind the virtual
        /// Campaign property, so managed overrides are honoured.
        /// </summary>
        static IntPtr n_GetCampaign(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Campaign);
        }
#pragma warning restore 0169

        static Delegate cb_setCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the setCampaign callback delegate.
        /// </summary>
        static Delegate GetSetCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_Handler()
        {
            if (cb_setCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_ == null)
                cb_setCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_);
            return cb_setCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_;
        }

        static void n_SetCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaign)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming CampaignDetails without owning the caller's reference. The ! only
            // suppresses a nullable warning.
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails value = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails>(native_campaign, JniHandleOwnership.DoNotTransfer)!;
            // Routes through the virtual setter so overrides see the value Java assigned.
            __this.Campaign = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes the Java payload's campaign through getCampaign and setCampaign on
        /// every access.
        /// </summary>
        public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails Campaign
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaOrCheckSegmentPayload']/method[@name='getCampaign' and count(parameter)=0]"
            [Register("getCampaign", "()Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;", "GetGetCampaignHandler")]
            get
            {
                // Name-and-signature key that _members uses to find and cache the Java method ID.
                const string __id = "getCampaign.()Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;";
                try
                {
                    // A virtual call, so a Java subclass's override of getCampaign is the one that
                    // runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef lets the wrapper lookup take over the returned local
                    // reference. An already registered managed peer for that object is reused.
                    return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.CampaignDetails>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaOrCheckSegmentPayload']/method[@name='setCampaign' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.CampaignDetails']]"
            [Register("setCampaign", "(Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;)V", "GetSetCampaign_Lcom_telvilin_sdk_injector_inapp_net_model_CampaignDetails_Handler")]
            set
            {
                const string __id = "setCampaign.(Lcom/telvilin/sdk/injector/inapp/net/model/CampaignDetails;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The existing handle is passed as-is, with null becoming a Java null, so
                    // nothing needs deleting afterward.
                    __args[0] = new JniArgumentValue((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value's handle valid until setCampaign has returned.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getContext callback.
        /// </summary>
        static Delegate cb_getContext;
#pragma warning disable 0169
        static Delegate GetGetContextHandler()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetContext);
            return cb_getContext;
        }

        /// <summary>
        /// Called from Java. It returns a new local reference to the RenderJinjaContext held by the
        /// virtual Context property.
        /// </summary>
        static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Context);
        }
#pragma warning restore 0169

        static Delegate cb_setContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_;
#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the setContext callback delegate on first use.
        /// </summary>
        static Delegate GetSetContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_Handler()
        {
            if (cb_setContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_ == null)
                cb_setContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_);
            return cb_setContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_;
        }

        static void n_SetContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaOrCheckSegmentPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves or creates the managed RenderJinjaContext wrapper for the incoming
            // reference without taking ownership of it.
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext value = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext>(native_context, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual setter so a managed override can intercept Java's
            // assignment.
            __this.Context = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Backed by Java getContext and setContext. The returned RenderJinjaContext is itself a
        /// wrapper whose map and event are read from Java on each access.
        /// </summary>
        public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext Context
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaOrCheckSegmentPayload']/method[@name='getContext' and count(parameter)=0]"
            [Register("getContext", "()Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;", "GetGetContextHandler")]
            get
            {
                const string __id = "getContext.()Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference is handed to the wrapper lookup, which owns
                    // releasing it.
                    return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaOrCheckSegmentPayload']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.RenderJinjaContext']]"
            [Register("setContext", "(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;)V", "GetSetContext_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaContext_Handler")]
            set
            {
                const string __id = "setContext.(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes the context's existing handle, or zero for null, without creating a
                    // reference that would need deleting.
                    __args[0] = new JniArgumentValue((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the context wrapper alive until the Java setter has finished using its
                    // handle.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Static member table keyed by the Java class path. The constructor, both properties and
        /// class_ref all resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaOrCheckSegmentPayload", typeof(RenderJinjaOrCheckSegmentPayload));
    }
}
