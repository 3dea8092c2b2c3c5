/*
 * Wraps a Java data object with two mutable values, a campaign hash string and a Variant, and
 * exposes them as managed properties backed by the Java getters and setters. Nothing is kept on
 * the managed side: each property access calls into Java through the shared static _members table
 * using a name-and-signature key. When Java itself invokes getCampaignHash, setCampaignHash,
 * getVariant or setVariant, the call enters through the static n_ callbacks, which find the
 * managed wrapper and forward to the virtual properties so overrides apply. Only the public
 * no-argument constructor creates a new Java object; the protected one wraps an object that
 * already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using Java.Lang;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model
{
    /// <summary>
    /// Ties this type to the Java class path that _members also uses. DoNotGenerateAcw means the
    /// Java class already exists and no wrapper class is produced for it.
    /// </summary>
    [Register("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaData", DoNotGenerateAcw = true)]
    public class RenderJinjaData : Java.Lang.Object
    {

        /// <summary>
        /// JNI class handle shared by all instances, taken from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class at this type's member table, so method lookups resolve against
        /// RenderJinjaData.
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
        /// Java class handle that the base class uses to identify this binding's own class.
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
        /// Managed type matching ThresholdClass, from the same table.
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
        /// Wraps an existing Java object. transfer decides whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected RenderJinjaData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaData']/constructor[@name='RenderJinjaData' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe RenderJinjaData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java allocation when a handle is already set, which happens when the runtime
            // is activating a peer for an object Java created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // The "()V" signature selects the Java no-argument constructor, and null means
                // there are no arguments to marshal.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // The handle must be set before FinishCreateInstance so that Java callbacks made
                // during construction find this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor matching the same signature. Both fields start with
                // whatever that constructor assigns.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getCampaignHash callback, created once by the
        /// handler below.
        /// </summary>
        static Delegate cb_getCampaignHash;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name in the getter's Register attribute. JNINativeWrapper wraps
        /// n_GetCampaignHash so exceptions are handled by the runtime.
        /// </summary>
        static Delegate GetGetCampaignHashHandler()
        {
            if (cb_getCampaignHash == null)
                cb_getCampaignHash = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCampaignHash);
            return cb_getCampaignHash;
        }

        /// <summary>
        /// Called from Java. It reads the virtual CampaignHash property, so overrides apply, and
        /// returns a new Java string local reference for Java to own.
        /// </summary>
        static IntPtr n_GetCampaignHash(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return Android.Runtime.JNIEnv.NewString (__this.CampaignHash);
        }
#pragma warning restore 0169

        static Delegate cb_setCampaignHash_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached creation as the getter handler, for setCampaignHash.
        /// </summary>
        static Delegate GetSetCampaignHash_Ljava_lang_String_Handler()
        {
            if (cb_setCampaignHash_Ljava_lang_String_ == null)
                cb_setCampaignHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetCampaignHash_Ljava_lang_String_);
            return cb_setCampaignHash_Ljava_lang_String_;
        }

        static void n_SetCampaignHash_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string. DoNotTransfer leaves the caller's
            // reference alive.
            string value = global::Android.Runtime.JNIEnv.GetString(native_campaignHash, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter so a managed override sees the value Java passed.
            __this.CampaignHash = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read and write calls the Java accessor. Strings are converted across JNI in both
        /// directions every time.
        /// </summary>
        public virtual unsafe string CampaignHash
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaData']/method[@name='getCampaignHash' and count(parameter)=0]"
            [Register("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
            get
            {
                // Method name plus JNI signature. _members caches the resolved method ID under
                // this key.
                const string __id = "getCampaignHash.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString converts the result and, with TransferLocalRef, also releases the
                    // returned local reference.
                    return Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaData']/method[@name='setCampaignHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCampaignHash.(Ljava/lang/String;)V";
                // NewString creates a Java string local reference that this setter owns. The
                // finally block deletes it even when the Java call throws.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getVariant callback.
        /// </summary>
        static Delegate cb_getVariant;
#pragma warning disable 0169
        static Delegate GetGetVariantHandler()
        {
            if (cb_getVariant == null)
                cb_getVariant = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetVariant);
            return cb_getVariant;
        }

        /// <summary>
        /// Called from Java. It returns a new local reference to the Java object behind the virtual
        /// Variant property.
        /// </summary>
        static IntPtr n_GetVariant(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Variant);
        }
#pragma warning restore 0169

        static Delegate cb_setVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_;
#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the setVariant callback delegate on first request.
        /// </summary>
        static Delegate GetSetVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Handler()
        {
            if (cb_setVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_ == null)
                cb_setVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_);
            return cb_setVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_;
        }

        static void n_SetVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_(IntPtr jnienv, IntPtr native__this, IntPtr native_variant)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java Variant without taking its reference. The ! only suppresses
            // a nullable warning.
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant value = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>(native_variant, JniHandleOwnership.DoNotTransfer)!;
            __this.Variant = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Backed by the Java getVariant and setVariant methods. Nothing is held on the managed
        /// side.
        /// </summary>
        public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant Variant
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaData']/method[@name='getVariant' and count(parameter)=0]"
            [Register("getVariant", "()Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;", "GetGetVariantHandler")]
            get
            {
                const string __id = "getVariant.()Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference goes to the wrapper lookup, which reuses an
                    // existing managed peer when one is registered for that object.
                    return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaData']/method[@name='setVariant' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.variant.Variant']]"
            [Register("setVariant", "(Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;)V", "GetSetVariant_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Handler")]
            set
            {
                const string __id = "setVariant.(Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes the existing handle directly, with null becoming a Java null, so no
                    // reference has to be freed afterward.
                    __args[0] = new JniArgumentValue((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value alive so its handle stays valid until the Java setter returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Static member table for the registered Java class path. All JNI calls in this type go
        /// through it, so the path must match the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaData", typeof(RenderJinjaData));
    }
}
