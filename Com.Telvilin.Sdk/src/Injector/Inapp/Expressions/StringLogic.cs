/*
 * Exposes a Java enum of string-matching operators to C#: Contain, EndsWith, Equal, In,
 * NotContain, NotEqual, NotIn, Regexp, StartsWith and Unknown. Each constant property reads the
 * Java static field of the same name through the shared _members table. Type calls getType on the
 * Java object. GetByType, ValueOf and Values call Java static methods. Results arrive as JNI local
 * references whose ownership passes to managed wrappers or strings. Java strings made from
 * arguments are deleted in finally blocks, so they are released even when the Java side throws.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='StringLogic']"
    [global::Android.Runtime.Register("com/telvilin/sdk/injector/inapp/expressions/StringLogic", DoNotGenerateAcw = true)]
    public sealed class StringLogic : global::Java.Lang.Enum
    {


        /// <summary>
        /// Member table for the Java StringLogic class. Field and method ids used below are
        /// resolved against it when first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/expressions/StringLogic", typeof(StringLogic));
        /// <summary>
        /// Static access to the JNI class handle from the shared member table.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies this class's member table to the base Java.Lang.Enum wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Dispatch boundary class reported to the base binding code.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed side of the same dispatch boundary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Invoked when a Java reference must be wrapped. The transfer value decides whether this
        /// wrapper owns the handle.
        /// </summary>
        internal StringLogic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// The Register name ties the property to the Java field CONTAIN.
        /// </summary>
        [global::Android.Runtime.Register("CONTAIN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic Contain
        {
            get
            {
                // Field id format: name, dot, JNI descriptor. The descriptor here names
                // StringLogic itself, since the field holds an enum constant.
                const string __id = "CONTAIN.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef makes the wrapper responsible for releasing the reference from
                // the field read.
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("ENDS_WITH")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic EndsWith
        {
            get
            {
                const string __id = "ENDS_WITH.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Separate from NumberLogic.Equal: the two come from different Java classes and are never
        /// equal to each other.
        /// </summary>
        [global::Android.Runtime.Register("EQUAL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic Equal
        {
            get
            {
                const string __id = "EQUAL.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same Java field name as StringArrayLogic.In, but read from StringLogic, so it yields a
        /// different enum type.
        /// </summary>
        [global::Android.Runtime.Register("IN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic In
        {
            get
            {
                const string __id = "IN.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NOT_CONTAIN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic NotContain
        {
            get
            {
                const string __id = "NOT_CONTAIN.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NOT_EQUAL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic NotEqual
        {
            get
            {
                const string __id = "NOT_EQUAL.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NOT_IN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic NotIn
        {
            get
            {
                const string __id = "NOT_IN.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like every constant here, this is a fresh static-field read through JNI on each access.
        /// </summary>
        [global::Android.Runtime.Register("REGEXP")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic Regexp
        {
            get
            {
                const string __id = "REGEXP.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("STARTS_WITH")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic StartsWith
        {
            get
            {
                const string __id = "STARTS_WITH.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One of the values a switch over StringLogic must also account for.
        /// </summary>
        [global::Android.Runtime.Register("UNKNOWN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic Unknown
        {
            get
            {
                const string __id = "UNKNOWN.Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Converts the Java getType result into a .NET string.
        /// </summary>
        public unsafe string Type
        {
            [Register("getType", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getType.()Ljava/lang/String;";
                try
                {


                    // Invoked on the Java instance. The null argument pointer matches the empty
                    // parameter list.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // Reading the string also releases the local reference returned by getType.
                    return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Maps a type string to a constant through Java getByType. Which strings match, and what a
        /// miss returns, depends on the Java code.
        /// </summary>
        [global::Android.Runtime.Register("getByType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic GetByType(string type)
        {
            const string __id = "getByType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
            // Creates a Java string local reference, which this method must release.
            IntPtr native_type = JNIEnv.NewString(type);
            try
            {
                // Holds the one argument on the stack. It is valid only inside this method, which
                // is enough for the synchronous call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_type);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Java string whether the call returned or threw.
                JNIEnv.DeleteLocalRef(native_type);
            }
        }

        /// <summary>
        /// Java Enum.valueOf: the name must equal a constant name exactly, including case, such as
        /// "STARTS_WITH". Otherwise Java throws.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic ValueOf(string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Cleanup runs after the result has been wrapped, so the wrapper does not depend
                // on the argument string.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='StringLogic']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic[] Values()
        {
            // Returns every constant in declaration order, in a new array on each call.
            const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/expressions/StringLogic;";
            try
            {


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Converts each element to a StringLogic wrapper and takes ownership of the array
                // reference.
                return (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringLogic));
            }
            finally
            {
            }
        }

    }
}
