/*
 * Exposes a group of Java settings classes to C# as thin wrappers. Each class keeps one static
 * JniPeerMembers object, keyed by its JNI class name, and every property or method call goes
 * through it. Some properties read and write Java instance fields directly. Others call Java
 * getter and setter methods by name and signature. The static n_ callbacks, and the Get...Handler
 * methods named in the Register attributes, let calls that start in Java reach managed overrides
 * of the virtual members. Settings holds one object per settings area in Java fields and exposes a
 * shared instance through the static Java getInstance.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Telvilin.Sdk.Core.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='GeneralSettings']"
    [global::Android.Runtime.Register("com/telvilin/sdk/core/settings/GeneralSettings", DoNotGenerateAcw = true)]
    public partial class GeneralSettings : global::Java.Lang.Object {
        /// <summary>
        /// Reads and writes the Java boolean field directly, using the field name plus the JNI type
        /// code "Z". No Java getter or setter runs, so this property is not virtual, and a managed
        /// subclass cannot intercept changes to it.
        /// </summary>
        [global::Android.Runtime.Register ("shouldDestroySessionOnApiKeyChange")] public bool ShouldDestroySessionOnApiKeyChange {
            get {
                bool __ret = _members.InstanceFields.GetBooleanValue ("shouldDestroySessionOnApiKeyChange.Z", this);
                return __ret;
            }
            set {
                _members.InstanceFields.SetValue ("shouldDestroySessionOnApiKeyChange.Z", this, value);
            }
        }

            /// <summary>
            /// Returns the JNI handle of the Java class that _members resolved, which is the same
            /// value ThresholdClass returns. Internal code can use it for raw JNI calls on this
            /// class.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// Hands the base Java.Lang.Object machinery the shared _members, so base-class member
            /// lookups are resolved against this Java class rather than a parent's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            /// <summary>
            /// Reports the Java class handle that the bound members belong to. The base runtime
            /// compares this class with the actual object to decide how a call is dispatched.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports the managed type that _members was created for, typeof(GeneralSettings). It
            /// stays the same even when the instance is a managed subclass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected GeneralSettings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Created once per class and shared by all instances. Every field access, method call and
        /// constructor call in this class looks up its JNI member through this object, so the class
        /// name string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/GeneralSettings", typeof (GeneralSettings));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='GeneralSettings']/constructor[@name='GeneralSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GeneralSettings () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means a Java peer is already attached, for example
            // when the object is being built for a Java instance that already exists. Creating a
            // second Java object here would orphan that one, so the constructor stops.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // Passes GetType() rather than typeof(GeneralSettings), so that a managed subclass is
            // allocated as its own registered type. "()V" selects the Java constructor that takes
            // no arguments.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes over the local reference from StartCreateInstance as this wrapper's handle. It
            // must come before FinishCreateInstance, which needs `this` to already carry a handle.
            SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object allocated above, which completes
            // construction of the peer pair.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Caches the delegate that Java uses to call into n_GetMinTokenRefreshInterval. It stays
        /// null until the first time the handler is requested.
        /// </summary>
        static Delegate? cb_getMinTokenRefreshInterval;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the Register attribute on the MinTokenRefreshInterval getter, so
        /// renaming this method breaks that link. It builds the delegate on first call and returns
        /// the cached one afterwards.
        /// </summary>
        static Delegate GetGetMinTokenRefreshIntervalHandler ()
        {
            if (cb_getMinTokenRefreshInterval == null)
                cb_getMinTokenRefreshInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinTokenRefreshInterval);
            return cb_getMinTokenRefreshInterval;
        }

        /// <summary>
        /// Entry point for calls that start in Java. It finds or creates the managed wrapper for
        /// the Java object without taking over its reference, then reads the virtual property, so a
        /// managed override supplies the int returned to Java.
        /// </summary>
        static int n_GetMinTokenRefreshInterval (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MinTokenRefreshInterval;
        }
#pragma warning restore 0169

        static Delegate? cb_setMinTokenRefreshInterval_I;
#pragma warning disable 0169
        static Delegate GetSetMinTokenRefreshInterval_IHandler ()
        {
            if (cb_setMinTokenRefreshInterval_I == null)
                cb_setMinTokenRefreshInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinTokenRefreshInterval_I);
            return cb_setMinTokenRefreshInterval_I;
        }

        /// <summary>
        /// Entry point for a Java call to setMinTokenRefreshInterval. It resolves the managed
        /// wrapper and assigns the property, so a managed override receives `time`.
        /// </summary>
        static void n_SetMinTokenRefreshInterval_I (nint jnienv, nint native__this, int time)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MinTokenRefreshInterval = time;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='GeneralSettings']/method[@name='getMinTokenRefreshInterval' and count(parameter)=0]"
        public virtual unsafe int MinTokenRefreshInterval {
            [global::Android.Runtime.Register ("getMinTokenRefreshInterval", "()I", "GetGetMinTokenRefreshIntervalHandler")]
            get {
                const string __id = "getMinTokenRefreshInterval.()I";

                // Calls the Java getter virtually, with no arguments ("()I" means no parameters
                // and an int result), and returns the int unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
            // Paired with the getter through the same property. Each accessor is registered under
            // its own Java method name and handler.
            [global::Android.Runtime.Register ("setMinTokenRefreshInterval", "(I)V", "GetSetMinTokenRefreshInterval_IHandler")]
            set {
                const string __id = "setMinTokenRefreshInterval.(I)V";
                // One stack slot holds the single int argument that the "(I)V" signature requires.
                // The slot exists only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Holds the lazily created delegate through which Java calls reach n_IsSDKEnabled.
        /// </summary>
        static Delegate? cb_isSDKEnabled;
#pragma warning disable 0169
        static Delegate GetIsSDKEnabledHandler ()
        {
            if (cb_isSDKEnabled == null)
                cb_isSDKEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSDKEnabled);
            return cb_isSDKEnabled;
        }

        /// <summary>
        /// Runs when Java calls isSDKEnabled on an object that has a managed peer. It returns the
        /// value of the virtual SDKEnabled property, so a managed override decides the result.
        /// </summary>
        static bool n_IsSDKEnabled (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SDKEnabled;
        }
#pragma warning restore 0169

        static Delegate? cb_setSDKEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetSDKEnabled_ZHandler ()
        {
            if (cb_setSDKEnabled_Z == null)
                cb_setSDKEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSDKEnabled_Z);
            return cb_setSDKEnabled_Z;
        }

        /// <summary>
        /// Runs when Java calls setSDKEnabled. It forwards `enabled` into the managed setter so
        /// that overrides observe the change.
        /// </summary>
        static void n_SetSDKEnabled_Z (nint jnienv, nint native__this, bool enabled)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SDKEnabled = enabled;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='GeneralSettings']/method[@name='isSDKEnabled' and count(parameter)=0]"
        public virtual unsafe bool SDKEnabled {
            [global::Android.Runtime.Register ("isSDKEnabled", "()Z", "GetIsSDKEnabledHandler")]
            get {
                const string __id = "isSDKEnabled.()Z";

                // "()Z" means the Java method takes no arguments and returns a boolean. The call
                // is virtual, so a Java subclass override is used when one exists.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setSDKEnabled", "(Z)V", "GetSetSDKEnabled_ZHandler")]
            set {
                const string __id = "setSDKEnabled.(Z)V";
                // The boolean is wrapped in a one-element argument array to match the "(Z)V"
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Holds the lazily built delegate that lets Java reach n_GetSSLPinningPin.
        /// </summary>
        static Delegate? cb_getSSLPinningPin;
#pragma warning disable 0169
        static Delegate GetGetSSLPinningPinHandler ()
        {
            if (cb_getSSLPinningPin == null)
                cb_getSSLPinningPin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSLPinningPin);
            return cb_getSSLPinningPin;
        }

        /// <summary>
        /// Runs when Java calls getSSLPinningPin on a managed-backed object. The managed
        /// IList&lt;string&gt; has to be turned into a Java list reference before it can be
        /// returned across JNI.
        /// </summary>
        static IntPtr n_GetSSLPinningPin (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Builds or looks up a Java list for the managed collection and returns it as a local
            // reference, which the Java caller then receives as the method result.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.SSLPinningPin);
        }
#pragma warning restore 0169

        static Delegate? cb_addSSLPinningPin_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddSSLPinningPin_Ljava_lang_String_Handler ()
        {
            if (cb_addSSLPinningPin_Ljava_lang_String_ == null)
                cb_addSSLPinningPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSSLPinningPin_Ljava_lang_String_);
            return cb_addSSLPinningPin_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a .NET string with DoNotTransfer, because the Java
        /// caller still owns native_key. The `!` then passes the string on as non-nullable without
        /// any check.
        /// </summary>
        static void n_AddSSLPinningPin_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            __this.AddSSLPinningPin (key!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='GeneralSettings']/method[@name='getSSLPinningPin' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<string> SSLPinningPin {
            // Read-only on the C# side. There is no setter, so entries are added through
            // AddSSLPinningPin or by editing the returned list.
            [global::Android.Runtime.Register ("getSSLPinningPin", "()Ljava/util/List;", "GetGetSSLPinningPinHandler")]
            get {
                const string __id = "getSSLPinningPin.()Ljava/util/List;";

                // "()Ljava/util/List;" means no arguments and a java.util.List result, so the call
                // returns an object reference rather than a primitive.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned local reference in a JavaList<string>, which takes ownership
                // of it. Edits made through the list go to whatever Java list getSSLPinningPin
                // returned.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='GeneralSettings']/method[@name='addSSLPinningPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("addSSLPinningPin", "(Ljava/lang/String;)V", "GetAddSSLPinningPin_Ljava_lang_String_Handler")]
        public virtual unsafe void AddSSLPinningPin (string key)
        {
            // Creates a Java string for `key` as a local reference. The finally block deletes it
            // even if the Java call throws, so repeated calls do not fill the limited JNI local
            // reference table.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key);
                // Calls addSSLPinningPin virtually with the Java string as its only argument.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addSSLPinningPin.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

    }
}

namespace Com.Telvilin.Sdk.Core.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='InAppMessagingSettings']"
    [global::Android.Runtime.Register("com/telvilin/sdk/core/settings/InAppMessagingSettings", DoNotGenerateAcw = true)]
    public partial class InAppMessagingSettings : global::Java.Lang.Object {
        /// <summary>
        /// Maps straight to the Java int field "renderingTimeout" ("I" is the JNI code for int).
        /// Because no Java method runs, managed subclasses cannot override it.
        /// </summary>
        [global::Android.Runtime.Register ("renderingTimeout")]
        public int RenderingTimeout {
            get {
                int __ret = _members.InstanceFields.GetInt32Value ("renderingTimeout.I", this);
                return __ret;
            }
            set {
                _members.InstanceFields.SetValue ("renderingTimeout.I", this, value);
            }
        }

            /// <summary>
            /// Gives internal code the JNI class handle for InAppMessagingSettings, taken from the
            /// shared _members.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// Makes the base Java.Lang.Object resolve members against InAppMessagingSettings
            /// through this class's own _members.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            /// <summary>
            /// Reports the Java class handle the bound members belong to, which the base runtime
            /// uses when it decides how to dispatch calls.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returns typeof(InAppMessagingSettings), which is fixed when _members is created and
            /// does not change for subclasses.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether the wrapper becomes
        /// the owner of javaReference.
        /// </summary>
        protected InAppMessagingSettings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The one member-lookup table shared by every InAppMessagingSettings instance. Its JNI
        /// class name must match the Java class for any field or method to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/InAppMessagingSettings", typeof (InAppMessagingSettings));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='InAppMessagingSettings']/constructor[@name='InAppMessagingSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe InAppMessagingSettings () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, so that no second, unreferenced
            // Java object is made.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // Allocates through "()V" using the runtime type, so that a managed subclass instance
            // is created as that subclass.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The wrapper takes over the new local reference. This has to happen before the
            // constructor call below.
            SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor now that `this` holds the handle.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Caches the delegate that routes Java calls of getMaxDefinitionUpdateIntervalLimit into
        /// managed code. It is built on first use.
        /// </summary>
        static Delegate? cb_getMaxDefinitionUpdateIntervalLimit;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute, which is how the runtime finds it. It returns
        /// the same cached delegate on every call after the first.
        /// </summary>
        static Delegate GetGetMaxDefinitionUpdateIntervalLimitHandler ()
        {
            if (cb_getMaxDefinitionUpdateIntervalLimit == null)
                cb_getMaxDefinitionUpdateIntervalLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxDefinitionUpdateIntervalLimit);
            return cb_getMaxDefinitionUpdateIntervalLimit;
        }

        /// <summary>
        /// Resolves the managed wrapper for the Java caller without taking over its reference, then
        /// returns the virtual property, so that managed overrides take effect.
        /// </summary>
        static int n_GetMaxDefinitionUpdateIntervalLimit (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.InAppMessagingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxDefinitionUpdateIntervalLimit;
        }
#pragma warning restore 0169

        static Delegate? cb_setMaxDefinitionUpdateIntervalLimit_I;
#pragma warning disable 0169
        static Delegate GetSetMaxDefinitionUpdateIntervalLimit_IHandler ()
        {
            if (cb_setMaxDefinitionUpdateIntervalLimit_I == null)
                cb_setMaxDefinitionUpdateIntervalLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxDefinitionUpdateIntervalLimit_I);
            return cb_setMaxDefinitionUpdateIntervalLimit_I;
        }

        /// <summary>
        /// Forwards the `limit` sent from Java into the managed setter, so that an override of
        /// MaxDefinitionUpdateIntervalLimit sees the value.
        /// </summary>
        static void n_SetMaxDefinitionUpdateIntervalLimit_I (nint jnienv, nint native__this, int limit)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.InAppMessagingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxDefinitionUpdateIntervalLimit = limit;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='InAppMessagingSettings']/method[@name='getMaxDefinitionUpdateIntervalLimit' and count(parameter)=0]"
        public virtual unsafe int MaxDefinitionUpdateIntervalLimit {
            [global::Android.Runtime.Register ("getMaxDefinitionUpdateIntervalLimit", "()I", "GetGetMaxDefinitionUpdateIntervalLimitHandler")]
            get {
                const string __id = "getMaxDefinitionUpdateIntervalLimit.()I";

                // Virtual Java call with the signature "()I": no arguments, int result.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setMaxDefinitionUpdateIntervalLimit", "(I)V", "GetSetMaxDefinitionUpdateIntervalLimit_IHandler")]
            set {
                const string __id = "setMaxDefinitionUpdateIntervalLimit.(I)V";
                // Places the int in a single stack-allocated argument slot for "(I)V". The value
                // goes to Java as given, with no range check on this side.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

    }
}

namespace Com.Telvilin.Sdk.Core.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='InjectorSettings']"
    [global::Android.Runtime.Register("com/telvilin/sdk/core/settings/InjectorSettings", DoNotGenerateAcw = true)]
    public partial class InjectorSettings : global::Java.Lang.Object {
        /// <summary>
        /// Reads and writes the Java boolean field "automatic" directly. InjectorSettings binds no
        /// Java methods at all, only this field and its constructors.
        /// </summary>
        [global::Android.Runtime.Register ("automatic")]
        public bool Automatic {
            get {
                bool __ret = _members.InstanceFields.GetBooleanValue ("automatic.Z", this);
                return __ret;
            }
            set {
                _members.InstanceFields.SetValue ("automatic.Z", this, value);
            }
        }

            /// <summary>
            /// Returns the JNI class handle for InjectorSettings, resolved once in _members.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// Gives the base object access to this class's _members so that it resolves against
            /// InjectorSettings.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            /// <summary>
            /// Reports the Java class handle that the base runtime uses for dispatch decisions on
            /// InjectorSettings.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Always typeof(InjectorSettings), as given when _members was constructed.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

        /// <summary>
        /// Wraps an existing Java InjectorSettings reference. The transfer argument sets who owns
        /// that reference.
        /// </summary>
        protected InjectorSettings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by all instances. The field access in Automatic and the construction steps both
        /// look up their members through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/InjectorSettings", typeof (InjectorSettings));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='InjectorSettings']/constructor[@name='InjectorSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe InjectorSettings () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a Java peer already exists, so that no second Java object is
            // created.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type through the no-argument constructor
            // signature.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes over the local reference before the constructor finishes, so that `this` has a
            // valid handle.
            SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the Java constructor that takes no arguments.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}

namespace Com.Telvilin.Sdk.Core.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='NotificationSettings']"
    [global::Android.Runtime.Register("com/telvilin/sdk/core/settings/NotificationSettings", DoNotGenerateAcw = true)]
    public partial class NotificationSettings : global::Java.Lang.Object {
        /// <summary>
        /// Accesses the Java boolean field "enabled" directly. Encryption, by contrast, goes
        /// through Java methods, so only Encryption can be overridden by a managed subclass.
        /// </summary>
        [global::Android.Runtime.Register ("enabled")]
        public bool Enabled {
            get {
                bool __ret = _members.InstanceFields.GetBooleanValue ("enabled.Z", this);
                return __ret;
            }
            set {
                _members.InstanceFields.SetValue ("enabled.Z", this, value);
            }
        }

            /// <summary>
            /// Returns the JNI class handle for NotificationSettings from the shared _members.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// Lets the base machinery look up members of NotificationSettings through this class's
            /// _members.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            /// <summary>
            /// Reports the Java class handle that the base runtime checks when it dispatches calls
            /// on this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports typeof(NotificationSettings), fixed when _members was created.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

        /// <summary>
        /// Wraps an existing Java NotificationSettings. Ownership of javaReference follows the
        /// transfer argument.
        /// </summary>
        protected NotificationSettings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The per-class lookup table for NotificationSettings. It is used by the field, the
        /// Encryption methods and the constructor.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/NotificationSettings", typeof (NotificationSettings));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='NotificationSettings']/constructor[@name='NotificationSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NotificationSettings () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // An attached handle means the Java peer already exists, so creating another one is
            // skipped.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // Starts Java allocation under the runtime type, so that managed subclasses get their
            // own peer type.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Adopts the local reference from StartCreateInstance as this object's handle.
            SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor once the handle is in place.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Holds the lazily created delegate that sends Java calls of getEncryption into managed
        /// code.
        /// </summary>
        static Delegate? cb_getEncryption;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by name from the getter's Register attribute. It creates the delegate once and
        /// returns the cached copy afterwards.
        /// </summary>
        static Delegate GetGetEncryptionHandler ()
        {
            if (cb_getEncryption == null)
                cb_getEncryption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEncryption);
            return cb_getEncryption;
        }

        /// <summary>
        /// Runs for Java calls of getEncryption. It resolves the managed peer and returns its
        /// virtual Encryption value, so a managed override controls the answer.
        /// </summary>
        static bool n_GetEncryption (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.NotificationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Encryption;
        }
#pragma warning restore 0169

        static Delegate? cb_setEncryption_Z;
#pragma warning disable 0169
        static Delegate GetSetEncryption_ZHandler ()
        {
            if (cb_setEncryption_Z == null)
                cb_setEncryption_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEncryption_Z);
            return cb_setEncryption_Z;
        }

        /// <summary>
        /// Runs for Java calls of setEncryption and passes `enabled` into the managed setter.
        /// </summary>
        static void n_SetEncryption_Z (nint jnienv, nint native__this, bool enabled)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.NotificationSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Encryption = enabled;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='NotificationSettings']/method[@name='getEncryption' and count(parameter)=0]"
        public virtual unsafe bool Encryption {
            [global::Android.Runtime.Register ("getEncryption", "()Z", "GetGetEncryptionHandler")]
            get {
                const string __id = "getEncryption.()Z";

                // Virtual Java call with the signature "()Z", which returns a boolean and takes no
                // arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setEncryption", "(Z)V", "GetSetEncryption_ZHandler")]
            set {
                const string __id = "setEncryption.(Z)V";
                // A single argument slot carries the boolean for the "(Z)V" setter signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

    }
}

namespace Com.Telvilin.Sdk.Core.Settings
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='Settings']"
    [global::Android.Runtime.Register("com/telvilin/sdk/core/settings/Settings", DoNotGenerateAcw = true)]
    public partial class Settings : global::Java.Lang.Object {
        /// <summary>
        /// Reads and writes the Java field that holds the InAppMessagingSettings object. The field
        /// is typed by its full JNI class descriptor, so a mismatch with the Java field type stops
        /// the lookup from resolving.
        /// </summary>
        [global::Android.Runtime.Register ("inAppMessaging")]
        public global::Com.Telvilin.Sdk.Core.Settings.InAppMessagingSettings? InAppMessaging {
            get {
                // GetObjectValue returns a local reference to the object stored in the field.
                global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("inAppMessaging.Lcom/telvilin/sdk/core/settings/InAppMessagingSettings;", this);
                // GetObject takes ownership of that local reference (TransferLocalRef) and returns
                // a managed wrapper for the Java object.
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.InAppMessagingSettings> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Converts the managed wrapper into a new local reference so that it can be stored
                // in the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Once stored, the Java field refers to the object on its own, so the local
                    // reference is no longer needed after this call.
                    _members.InstanceFields.SetValue ("inAppMessaging.Lcom/telvilin/sdk/core/settings/InAppMessagingSettings;", this, new JniObjectReference (native_value));
                } finally {
                    // Deleted in finally so the local reference is released even if setting the
                    // field throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field accessor for the InjectorSettings object held by this Settings instance. It uses
        /// the same read-wrap and convert-store-release steps as InAppMessaging.
        /// </summary>
        [global::Android.Runtime.Register ("injector")]
        public global::Com.Telvilin.Sdk.Core.Settings.InjectorSettings? Injector {
            get {
                // Fetches the field as a local reference, which the next line hands to GetObject.
                global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("injector.Lcom/telvilin/sdk/core/settings/InjectorSettings;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.InjectorSettings> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Creates a temporary local reference for `value`, which is released in finally
                // once the field is set.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("injector.Lcom/telvilin/sdk/core/settings/InjectorSettings;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field accessor for the NotificationSettings object. Reads wrap the returned local
        /// reference, and writes store a temporary reference and then delete it.
        /// </summary>
        [global::Android.Runtime.Register ("notifications")]
        public global::Com.Telvilin.Sdk.Core.Settings.NotificationSettings? Notifications {
            get {
                // Reads the notifications field as a local reference to a NotificationSettings
                // object.
                global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("notifications.Lcom/telvilin/sdk/core/settings/NotificationSettings;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.NotificationSettings> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Converts the managed value into a local reference that exists only for the store
                // below.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("notifications.Lcom/telvilin/sdk/core/settings/NotificationSettings;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Exposes the Java field "sdk", which holds the GeneralSettings object defined above.
        /// </summary>
        [global::Android.Runtime.Register ("sdk")]
        public global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings? Sdk {
            get {
                // Reads the sdk field through its JNI descriptor for GeneralSettings.
                global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("sdk.Lcom/telvilin/sdk/core/settings/GeneralSettings;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.GeneralSettings> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Temporary local reference for the assigned GeneralSettings, deleted in finally
                // after the field is written.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("sdk.Lcom/telvilin/sdk/core/settings/GeneralSettings;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field accessor for the TrackerSettings object. It follows the same reference-handling
        /// pattern as the other sub-settings fields.
        /// </summary>
        [global::Android.Runtime.Register ("tracker")]
        public global::Com.Telvilin.Sdk.Core.Settings.TrackerSettings? Tracker {
            get {
                // Reads the tracker field as a local reference that GetObject then takes over.
                global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("tracker.Lcom/telvilin/sdk/core/settings/TrackerSettings;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.TrackerSettings> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Creates the local reference that the Java field store needs. It is released
                // right after the store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("tracker.Lcom/telvilin/sdk/core/settings/TrackerSettings;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

            /// <summary>
            /// Returns the JNI class handle for Settings from the shared _members.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// Makes the base object resolve its members through this class's _members, against the
            /// Java Settings class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            /// <summary>
            /// Reports the Java class handle the base runtime uses when it dispatches calls on
            /// Settings.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports typeof(Settings), as set when _members was created.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

        /// <summary>
        /// The only constructor bound here, and it only wraps an existing Java reference. There is
        /// no public way to create a new Settings from C#, so callers use Instance.
        /// </summary>
        protected Settings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared lookup table for Settings, used by the five field accessors and by the static
        /// getInstance call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/Settings", typeof (Settings));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='Settings']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Telvilin.Sdk.Core.Settings.Settings? Instance {
            // The empty handler name means Java cannot call back into managed code for this
            // member. It is static and cannot be overridden.
            [global::Android.Runtime.Register ("getInstance", "()Lcom/telvilin/sdk/core/settings/Settings;", "")]
            get {
                const string __id = "getInstance.()Lcom/telvilin/sdk/core/settings/Settings;";

                // Calls the static Java getInstance, which has no arguments and returns a Settings
                // reference. No object is needed to make the call.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Wraps the returned local reference and takes ownership of it, so repeated reads
                // of Instance do not build up local references.
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Settings.Settings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
