/*
 * Exposes a Java enum of operators for string-array conditions to C#: In, NotIn and Unknown.
 * Constant properties read Java static fields through the _members lookup table. Type calls the
 * instance method getType. GetByType, ValueOf and Values call Java static methods. Every returned
 * JNI local reference is handed to a managed wrapper or converted, and each argument string is
 * released after the call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='StringArrayLogic']"
    [global::Android.Runtime.Register("com/telvilin/sdk/injector/inapp/expressions/StringArrayLogic", DoNotGenerateAcw = true)]
    public sealed class StringArrayLogic : global::Java.Lang.Enum
    {


        /// <summary>
        /// Member lookup table for the Java StringArrayLogic class. Every id string below must
        /// match a field or method declared there.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/expressions/StringArrayLogic", typeof(StringArrayLogic));
        /// <summary>
        /// Class handle that callers can read without holding an instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base enum code at this class's members instead of those of java.lang.Enum.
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
        /// Class the base binding code uses as its dispatch boundary for inherited calls.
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
        /// Managed type paired with ThresholdClass for that dispatch choice.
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
        /// Used only to wrap a Java object that already exists. Managed code cannot create new
        /// constants.
        /// </summary>
        internal StringArrayLogic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// Each access performs a fresh JNI read of the Java static field IN.
        /// </summary>
        [global::Android.Runtime.Register("IN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic In
        {
            get
            {
                const string __id = "IN.Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                // The wrapper becomes the owner of the local reference from the field read.
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NOT_IN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic NotIn
        {
            get
            {
                const string __id = "NOT_IN.Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A distinct constant like the others, so code that handles In and NotIn alone does not
        /// cover every value.
        /// </summary>
        [global::Android.Runtime.Register("UNKNOWN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic Unknown
        {
            get
            {
                const string __id = "UNKNOWN.Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the string the Java constant reports from getType, which is not necessarily the
        /// same as its constant name.
        /// </summary>
        public unsafe string Type
        {
            [Register("getType", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getType.()Ljava/lang/String;";
                try
                {


                    // Dispatched on the Java object's runtime class. No arguments are passed.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Looks up a constant through Java getByType. Null and unmatched input are handled by the
        /// Java implementation.
        /// </summary>
        [global::Android.Runtime.Register("getByType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic GetByType(string type)
        {
            const string __id = "getByType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;";
            // The local reference made here is owned by this method until the finally block
            // deletes it.
            IntPtr native_type = JNIEnv.NewString(type);
            try
            {
                // Argument buffer sized for exactly one reference, as the signature requires.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_type);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting in finally releases the Java string even when the Java call throws.
                JNIEnv.DeleteLocalRef(native_type);
            }
        }

        /// <summary>
        /// Accepts only an exact Java constant name such as "NOT_IN". Any other name makes Java
        /// throw.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic ValueOf(string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;";
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='StringArrayLogic']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic[] Values()
        {
            // Each call makes a new Java array, converted into a new managed array, in declaration
            // order.
            const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/expressions/StringArrayLogic;";
            try
            {


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.StringArrayLogic));
            }
            finally
            {
            }
        }

    }
}
