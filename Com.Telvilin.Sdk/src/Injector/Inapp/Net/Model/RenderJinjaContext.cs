/*
 * Wraps a Java object that holds a string-keyed map called contextApp and an optional Event, and
 * exposes both as managed properties whose getters and setters call into Java through JNI. Each
 * call finds its Java method by a name-plus-signature key in the shared static _members table, so
 * that table must describe the same Java class this wrapper is registered for. Calls also run the
 * other way: when Java invokes getContextApp, setContextApp, getEvent or setEvent, the static n_
 * callbacks find the managed wrapper and forward to the virtual properties, so managed overrides
 * take effect. The constructors first create the Java object and then bind this wrapper to it.
 * Managed dictionaries become Java HashMap local references that last only for one call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Java.Lang;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model
{
    /// <summary>
    /// The Register path must match the class path given to _members. DoNotGenerateAcw means no
    /// Java callable wrapper is produced for this type, because the Java class already exists.
    /// </summary>
    [Register("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext", DoNotGenerateAcw = true)]
    public class RenderJinjaContext : Java.Lang.Object
    {

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from _members, so every instance of this
        /// type shares one class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member table, so its method lookups resolve
        /// against RenderJinjaContext and not a parent class.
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
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding stands for. Both come from _members, so they stay in step with it.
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
        /// Managed counterpart of ThresholdClass, taken from the same member table.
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
        /// Used when the runtime wraps a Java object that already exists. transfer says whether
        /// this wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected RenderJinjaContext(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaContext']/constructor[@name='RenderJinjaContext' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register(".ctor", "(Ljava/util/HashMap;)V", "")]
        public unsafe RenderJinjaContext(global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> contextApp) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, as when the runtime builds a
            // managed peer for an object Java created. In that case a second Java instance must
            // not be made.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed dictionary into a Java HashMap local reference. The finally block
            // must delete it, because JNI local references are limited and otherwise stay until
            // the native frame ends.
            IntPtr native_contextApp = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(contextApp);
            try
            {
                // The stack buffer holds exactly one argument, matching the single HashMap
                // parameter in the signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_contextApp);
                // StartCreateInstance allocates the Java object for the runtime type, so a managed
                // subclass gets its own Java peer class and not this base one.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/HashMap;)V", this.GetType(), __args);
                // SetHandle takes over the new local reference. It must run before
                // FinishCreateInstance so that any Java callback made during construction can
                // already find this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments used to allocate
                // the instance. A different signature string would pick another constructor or
                // fail the lookup.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/HashMap;)V", this, __args);
            }
            finally
            {
                // Cleanup runs even if construction throws. The temporary HashMap reference is
                // released, and KeepAlive keeps contextApp reachable until the Java call has
                // finished with it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_contextApp);
                global::System.GC.KeepAlive(contextApp);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaContext']/constructor[@name='RenderJinjaContext' and count(parameter)=2 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='com.telvilin.sdk.event.Event']]"
        [Register(".ctor", "(Ljava/util/HashMap;Lcom/telvilin/sdk/event/Event;)V", "")]
        public unsafe RenderJinjaContext(global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> contextApp, global::Com.Telvilin.Sdk.Event.Event e) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-argument constructor, for an object whose Java side
            // already exists.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_contextApp = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(contextApp);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_contextApp);
                // A null e is passed as IntPtr.Zero, which Java sees as null. A non-null e passes
                // its existing handle, so no reference has to be created or deleted for it.
                __args[1] = new JniArgumentValue((e is null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/HashMap;Lcom/telvilin/sdk/event/Event;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/HashMap;Lcom/telvilin/sdk/event/Event;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_contextApp);
                global::System.GC.KeepAlive(contextApp);
                // e has no temporary reference to free, but KeepAlive still keeps its wrapper, and
                // so its handle, alive until the constructor call has returned.
                global::System.GC.KeepAlive(e);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getContextApp callback. It is built on first
        /// request and then reused.
        /// </summary>
        static Delegate cb_getContextApp;
#pragma warning disable 0169
        /// <summary>
        /// Found by the name given in the getter's Register attribute. On first use it wraps
        /// n_GetContextApp with JNINativeWrapper, which adds the runtime's exception handling
        /// around the callback.
        /// </summary>
        static Delegate GetGetContextAppHandler()
        {
            if (cb_getContextApp == null)
                cb_getContextApp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetContextApp);
            return cb_getContextApp;
        }

        /// <summary>
        /// Entry point when Java calls getContextApp on a peer. It resolves the wrapper for
        /// native__this without taking ownership, reads the virtual ContextApp property so
        /// overrides apply, and returns a new HashMap local reference to Java.
        /// </summary>
        static IntPtr n_GetContextApp(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.ContextApp);
        }
#pragma warning restore 0169

        static Delegate cb_setContextApp_Ljava_util_HashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation as the getter handler, for the setContextApp callback.
        /// </summary>
        static Delegate GetSetContextApp_Ljava_util_HashMap_Handler()
        {
            if (cb_setContextApp_Ljava_util_HashMap_ == null)
                cb_setContextApp_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetContextApp_Ljava_util_HashMap_);
            return cb_setContextApp_Ljava_util_HashMap_;
        }

        static void n_SetContextApp_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_contextApp)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming map reference belongs to the Java caller, so DoNotTransfer wraps it
            // without deleting it.
            global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> value = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_contextApp, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override intercept the Java
            // setter.
            __this.ContextApp = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Neither accessor stores anything on the managed side. Each read or write crosses JNI and
        /// reflects the Java object's current state.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> ContextApp
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaContext']/method[@name='getContextApp' and count(parameter)=0]"
            [Register("getContextApp", "()Ljava/util/HashMap;", "GetGetContextAppHandler")]
            get
            {
                // The key joins the Java method name and its JNI signature. _members resolves and
                // caches the method ID under this key.
                const string __id = "getContextApp.()Ljava/util/HashMap;";
                try
                {
                    // A virtual call, so a Java subclass's override of getContextApp is the one
                    // that runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef gives the returned local reference to the dictionary
                    // wrapper, which then owns releasing it.
                    return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaContext']/method[@name='setContextApp' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
            [Register("setContextApp", "(Ljava/util/HashMap;)V", "GetSetContextApp_Ljava_util_HashMap_Handler")]
            set
            {
                const string __id = "setContextApp.(Ljava/util/HashMap;)V";
                // The outgoing map is a new local reference, unlike the Event setter, which passes
                // an existing handle. So this setter alone must delete its argument afterward.
                IntPtr native_value = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                    // KeepAlive stops value from being collected while the Java setter may still
                    // be reading the converted map.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getEvent callback, created lazily by the handler
        /// below.
        /// </summary>
        static Delegate cb_getEvent;
#pragma warning disable 0169
        static Delegate GetGetEventHandler()
        {
            if (cb_getEvent == null)
                cb_getEvent = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetEvent);
            return cb_getEvent;
        }

        /// <summary>
        /// Called from Java. It returns a new local reference to the Event's Java object, taken
        /// from the virtual Event property.
        /// </summary>
        static IntPtr n_GetEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Event);
        }
#pragma warning restore 0169

        static Delegate cb_setEvent_Lcom_telvilin_sdk_event_Event_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the setEvent callback delegate named in the setter's Register
        /// attribute.
        /// </summary>
        static Delegate GetSetEvent_Lcom_telvilin_sdk_event_Event_Handler()
        {
            if (cb_setEvent_Lcom_telvilin_sdk_event_Event_ == null)
                cb_setEvent_Lcom_telvilin_sdk_event_Event_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetEvent_Lcom_telvilin_sdk_event_Event_);
            return cb_setEvent_Lcom_telvilin_sdk_event_Event_;
        }

        static void n_SetEvent_Lcom_telvilin_sdk_event_Event_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java Event without owning its reference. The ! only suppresses a
            // nullable warning.
            global::Com.Telvilin.Sdk.Event.Event value = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.Event>(native_e, JniHandleOwnership.DoNotTransfer)!;
            __this.Event = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes the Java object's event by calling getEvent and setEvent each time.
        /// Nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe global::Com.Telvilin.Sdk.Event.Event Event
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaContext']/method[@name='getEvent' and count(parameter)=0]"
            [Register("getEvent", "()Lcom/telvilin/sdk/event/Event;", "GetGetEventHandler")]
            get
            {
                const string __id = "getEvent.()Lcom/telvilin/sdk/event/Event;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference goes to the wrapper lookup, which reuses an
                    // existing managed peer for that Java object when there is one.
                    return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.Event>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaContext']/method[@name='setEvent' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.Event']]"
            [Register("setEvent", "(Lcom/telvilin/sdk/event/Event;)V", "GetSetEvent_Lcom_telvilin_sdk_event_Event_Handler")]
            set
            {
                const string __id = "setEvent.(Lcom/telvilin/sdk/event/Event;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The existing handle is passed directly, so there is nothing to delete. A
                    // null value becomes a Java null.
                    __args[0] = new JniArgumentValue((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value's handle valid until the Java setter has returned.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The single static member table, keyed by the Java class path. Every constructor,
        /// property and class-handle lookup in this type goes through it, so the path must match
        /// the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaContext", typeof(RenderJinjaContext));
    }
}
