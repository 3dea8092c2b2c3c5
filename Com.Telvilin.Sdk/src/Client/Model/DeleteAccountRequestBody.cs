/*
 * Exposes a Java request-body object with six string values to managed code: customId, deviceId,
 * identityProvider, identityProviderToken, password and uuid. Each value can be reached two ways.
 * The properties read and write the Java field directly by name, skipping any Java setter logic.
 * The SetX methods call the Java setter virtually. For Java-side calls into a managed subclass,
 * each setter also has a callback path: a lazily cached delegate, returned by a GetSetX…Handler
 * method, converts the JNI arguments to managed values and calls the managed virtual SetX. Every
 * field and method lookup goes through the static _members table declared at the end.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Telvilin.Sdk.Client.Model
{
    /// <summary>
    /// <para>Model representing Account Deletion body.<br />\n <br />\n This model is being send as parameter when calling {@link com.telvilin.sdk.client.service.ClientService#deleteAccountWithBody(DeleteAccountRequestBody)} request. </para>
    /// </summary>
    /// <java-name>
    /// com/telvilin/sdk/client/model/DeleteAccountRequestBody
    /// </java-name>
    [global::Android.Runtime.Register("com/telvilin/sdk/client/model/DeleteAccountRequestBody", DoNotGenerateAcw = true)]
    public class DeleteAccountRequestBody : global::Java.Lang.Object
    {

        /// <summary>
        /// Field access by name; a Java setter that validates or transforms input is not run here.
        /// </summary>
        [global::Android.Runtime.Register("customId")]
        public string CustomId
        {
            get
            {
                // GetObjectValue returns a local reference to the Java string; TransferLocalRef
                // lets GetString release it after copying the text, so repeated reads do not pile
                // up references.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("customId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The new Java string is only needed until SetValue stores it in the field; the
                // field then keeps the object alive on its own, so the local reference can be
                // dropped.
                var native_value = JNIEnv.NewString(value);
                try 
                {
                    // The key is "fieldName.JNI type signature"; a name or type that does not
                    // match the Java field makes the lookup fail at run time.
                    _members.InstanceFields.SetValue("customId.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally 
                {
                    // Runs even if SetValue throws, so a failed write leaks no local reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("deviceId")]
        public string DeviceId
        {
            get
            {
                // Same read pattern as CustomId: the local reference is transferred to GetString
                // and freed there.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("deviceId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same write pattern as CustomId: create the string, store it, then release the
                // temporary reference.
                var native_value = JNIEnv.NewString(value);
                try 
                {
                    _members.InstanceFields.SetValue("deviceId.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally 
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("identityProvider")]
        public string IdentityProvider
        {
            get
            {
                // Reads the identityProvider field directly, bypassing the Java getter.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("identityProvider.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try 
                {
                    // Writes the identityProvider field directly; the virtual Java setter is not
                    // invoked here.
                    _members.InstanceFields.SetValue("identityProvider.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally 
                { 
                    JNIEnv.DeleteLocalRef(native_value); 
                }
            }
        }

        [global::Android.Runtime.Register("identityProviderToken")]
        public string IdentityProviderToken
        {
            get
            {
                // Direct field read; the reference is freed by GetString as above.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("identityProviderToken.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try 
                {
                    // Direct field write of the token; SetIdentityProviderToken is the path that
                    // goes through the Java setter instead.
                    _members.InstanceFields.SetValue("identityProviderToken.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally 
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("password")]
        public string Password
        {
            get
            {
                // Direct field read of the password, converted to a managed string.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("password.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // Direct field write; the local reference is released in the finally block
                    // even on failure.
                    _members.InstanceFields.SetValue("password.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("uuid")]
        public string Uuid
        {
            get
            {
                // Direct field read of uuid.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("uuid.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // Direct field write of uuid, with the same create, store and release order as
                    // the other setters.
                    _members.InstanceFields.SetValue("uuid.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// JNI handle of the Java class, from the shared _members cache.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the Java.Lang.Object base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts a Java reference that already exists; transfer decides whether this peer takes
        /// ownership of it or leaves it to the caller. It is protected, so subclasses can wrap
        /// existing instances too.
        /// </summary>
        protected DeleteAccountRequestBody(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='DeleteAccountRequestBody']/constructor[@name='DeleteAccountRequestBody' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe DeleteAccountRequestBody() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this peer, skip creating another one.
            if (Handle != IntPtr.Zero)
                return;

            // Calls the no-argument Java constructor; no argument array is needed, so null is
            // passed.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // The handle is set between the start and finish steps, so the peer owns the reference
            // before construction completes.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate for setCustomId; it stays null until the handler below is first
        /// requested.
        /// </summary>
        static Delegate? cb_setCustomId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first use and then returns the same instance each time, which
        /// keeps it reachable for as long as the native side may call it.
        /// </summary>
        static Delegate GetSetCustomId_Ljava_lang_String_Handler()
        {
            if (cb_setCustomId_Ljava_lang_String_ == null)
                cb_setCustomId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCustomId_Ljava_lang_String_);
            return cb_setCustomId_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to setCustomId: it turns the raw JNI pointers into managed
        /// objects and forwards them to the managed virtual method.
        /// </summary>
        static void n_SetCustomId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_customId)
        {
            // DoNotTransfer: the receiver reference belongs to the JNI call frame, so the peer
            // lookup must not take ownership or free it.
            global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Also DoNotTransfer, because the argument reference is owned by the caller; a null
            // Java string yields a null managed string.
            string? customId = JNIEnv.GetString(native_customId, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so an override in a managed subclass receives the call.
            __this.SetCustomId(customId);
        }
#pragma warning restore 0169

        static Delegate? cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy create-once cache as the customId handler.
        /// </summary>
        static Delegate GetSetDeviceId_Ljava_lang_String_Handler()
        {
            if (cb_setDeviceId_Ljava_lang_String_ == null)
                cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDeviceId_Ljava_lang_String_);
            return cb_setDeviceId_Ljava_lang_String_;
        }

        static void n_SetDeviceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
        {
            // Looks up the peer without taking ownership of the caller's reference.
            global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? deviceId = JNIEnv.GetString(native_deviceId, JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceId(deviceId);
        }
#pragma warning restore 0169

        static Delegate? cb_setIdentityProvider_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the identityProvider callback delegate.
        /// </summary>
        static Delegate GetSetIdentityProvider_Ljava_lang_String_Handler()
        {
            if (cb_setIdentityProvider_Ljava_lang_String_ == null)
                cb_setIdentityProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIdentityProvider_Ljava_lang_String_);
            return cb_setIdentityProvider_Ljava_lang_String_;
        }

        static void n_SetIdentityProvider_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_identityProvider)
        {
            // Looks up the peer without taking ownership of the caller's reference.
            global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? identityProvider = JNIEnv.GetString(native_identityProvider, JniHandleOwnership.DoNotTransfer);
            __this.SetIdentityProvider(identityProvider);
        }
#pragma warning restore 0169

        static Delegate? cb_setIdentityProviderToken_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the identityProviderToken callback delegate.
        /// </summary>
        static Delegate GetSetIdentityProviderToken_Ljava_lang_String_Handler()
        {
            if (cb_setIdentityProviderToken_Ljava_lang_String_ == null)
                cb_setIdentityProviderToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIdentityProviderToken_Ljava_lang_String_);
            return cb_setIdentityProviderToken_Ljava_lang_String_;
        }

        static void n_SetIdentityProviderToken_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_identityProviderToken)
        {
            global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? identityProviderToken = JNIEnv.GetString(native_identityProviderToken, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed virtual setter so that a managed override runs.
            __this.SetIdentityProviderToken(identityProviderToken);
        }
#pragma warning restore 0169

        static Delegate? cb_setPassword_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the password callback delegate.
        /// </summary>
        static Delegate GetSetPassword_Ljava_lang_String_Handler()
        {
            if (cb_setPassword_Ljava_lang_String_ == null)
                cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPassword_Ljava_lang_String_);
            return cb_setPassword_Ljava_lang_String_;
        }

        static void n_SetPassword_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_password)
        {
            global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument reference stays owned by the caller; only the text is copied.
            string? password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
            __this.SetPassword(password);
        }
#pragma warning restore 0169

        static Delegate? cb_setUuid_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the uuid callback delegate.
        /// </summary>
        static Delegate GetSetUuid_Ljava_lang_String_Handler()
        {
            if (cb_setUuid_Ljava_lang_String_ == null)
                cb_setUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUuid_Ljava_lang_String_);
            return cb_setUuid_Ljava_lang_String_;
        }

        static void n_SetUuid_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid)
        {
            global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.DeleteAccountRequestBody>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? uuid = JNIEnv.GetString(native_uuid, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed virtual setter so that a managed override runs.
            __this.SetUuid(uuid);
        }
#pragma warning restore 0169

        /// <summary>
        /// The third Register value names the handler method above, which links this virtual method
        /// to its Java callback.
        /// </summary>
        [global::Android.Runtime.Register("setCustomId", "(Ljava/lang/String;)V", "GetSetCustomId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetCustomId(string customId)
        {
            // Local reference for the argument, released in the finally block once the Java call
            // returns.
            IntPtr native_customId = JNIEnv.NewString(customId);
            try
            {
                // A one-slot argument array on the stack, matching the single String parameter in
                // the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_customId);
                // Invokes setCustomId through the Java method, unlike the CustomId property, which
                // writes the field directly.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCustomId.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Released after the call; the Java setter has already received the string by
                // then.
                JNIEnv.DeleteLocalRef(native_customId);
            }
        }

        [global::Android.Runtime.Register("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDeviceId(string deviceId)
        {
            // Converts the argument to a Java string that lives until the finally block below.
            IntPtr native_deviceId = JNIEnv.NewString(deviceId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_deviceId);
                // Key format is "methodName.JNI signature", and it must match the Java declaration
                // exactly.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDeviceId.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_deviceId);
            }
        }

        [global::Android.Runtime.Register("setIdentityProvider", "(Ljava/lang/String;)V", "GetSetIdentityProvider_Ljava_lang_String_Handler")]
        public virtual unsafe void SetIdentityProvider(string identityProvider)
        {
            IntPtr native_identityProvider = JNIEnv.NewString(identityProvider);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_identityProvider);
                // Calls the Java setter, so any logic it has applies, unlike the IdentityProvider
                // property.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIdentityProvider.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_identityProvider);
            }
        }

        [global::Android.Runtime.Register("setIdentityProviderToken", "(Ljava/lang/String;)V", "GetSetIdentityProviderToken_Ljava_lang_String_Handler")]
        public virtual unsafe void SetIdentityProviderToken(string identityProviderToken)
        {
            IntPtr native_identityProviderToken = JNIEnv.NewString(identityProviderToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_identityProviderToken);
                // Same invoke-then-release pattern; the argument reference is freed whether or not
                // the call throws.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIdentityProviderToken.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_identityProviderToken);
            }
        }

        [global::Android.Runtime.Register("setPassword", "(Ljava/lang/String;)V", "GetSetPassword_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPassword(string password)
        {
            IntPtr native_password = JNIEnv.NewString(password);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_password);
                // Passes the password through the Java setter rather than writing the field.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPassword.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_password);
            }
        }

        [global::Android.Runtime.Register("setUuid", "(Ljava/lang/String;)V", "GetSetUuid_Ljava_lang_String_Handler")]
        public virtual unsafe void SetUuid(string uuid)
        {
            IntPtr native_uuid = JNIEnv.NewString(uuid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_uuid);
                // Calls setUuid on the Java object, with the argument built on the stack above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUuid.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees the temporary string reference once the call has returned or thrown.
                JNIEnv.DeleteLocalRef(native_uuid);
            }
        }

        /// <summary>
        /// Static cache of the class and of the field and method IDs, keyed by the strings used
        /// above and shared by every instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/client/model/DeleteAccountRequestBody", typeof(DeleteAccountRequestBody));
    }
}
