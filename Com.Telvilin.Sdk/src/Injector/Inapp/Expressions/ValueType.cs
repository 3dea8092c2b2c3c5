/*
 * Exposes a Java enum that names kinds of condition values to C#: ArrayStringOneDeprecated, Bool,
 * DateFilter, DateOne, DateZero, NumberOne, StringArray and StringOne. As in the operator enums
 * beside it, each constant property reads a Java static field through the _members lookup table.
 * ValueOf and Values call Java static methods. Unlike those enums, this one has no Type property
 * and no GetByType, so a constant can be found only by its exact Java name or by scanning Values.
 * Returned local references go to managed wrappers, and argument strings are released in finally
 * blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='ValueType']"
    [global::Android.Runtime.Register("com/telvilin/sdk/injector/inapp/expressions/ValueType", DoNotGenerateAcw = true)]
    public sealed class ValueType : global::Java.Lang.Enum
    {


        /// <summary>
        /// Member lookup table bound to the Java ValueType class. Every id below resolves through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/expressions/ValueType", typeof(ValueType));
        /// <summary>
        /// JNI class handle, readable without an instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base Java.Lang.Enum wrapper use this class's member table.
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
        /// Java class reported to the base binding code as the dispatch boundary.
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
        /// Managed type matching ThresholdClass.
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
        /// Wraps an existing Java ValueType object. No constructor lets managed code create a new
        /// constant.
        /// </summary>
        internal ValueType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// Read through JNI like the rest. The Java constant name ends in DEPRECATED, but the
        /// property itself carries no Obsolete attribute, so using it raises no build warning.
        /// </summary>
        [global::Android.Runtime.Register("ARRAY_STRING_ONE_DEPRECATED")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType ArrayStringOneDeprecated
        {
            get
            {
                // The id must match the Java field name exactly, including its suffix, or the
                // field lookup fails at run time.
                const string __id = "ARRAY_STRING_ONE_DEPRECATED.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                // Ownership of the local reference from the field read passes to the returned
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each access reads the Java static field anew; nothing is cached in managed code.
        /// </summary>
        [global::Android.Runtime.Register("BOOL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType Bool
        {
            get
            {
                const string __id = "BOOL.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DATE_FILTER")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType DateFilter
        {
            get
            {
                const string __id = "DATE_FILTER.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DATE_ONE")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType DateOne
        {
            get
            {
                const string __id = "DATE_ONE.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like the other constants, this is a distinct enum value that code switching over
        /// ValueType must cover.
        /// </summary>
        [global::Android.Runtime.Register("DATE_ZERO")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType DateZero
        {
            get
            {
                const string __id = "DATE_ZERO.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NUMBER_ONE")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType NumberOne
        {
            get
            {
                const string __id = "NUMBER_ONE.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("STRING_ARRAY")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType StringArray
        {
            get
            {
                const string __id = "STRING_ARRAY.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("STRING_ONE")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType StringOne
        {
            get
            {
                const string __id = "STRING_ONE.Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The only name-based lookup this enum offers. The name must be the exact Java constant,
        /// such as "NUMBER_ONE". An unknown name makes Java throw IllegalArgumentException, and a
        /// null one NullPointerException.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType ValueOf(string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
            // The Java string made here stays alive until the finally block deletes its local
            // reference.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // One stack slot holds the single String argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on both success and failure, so no local reference is left behind.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='ValueType']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType[] Values()
        {
            // Java values() gives a new array of all constants in declaration order on each call.
            const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/expressions/ValueType;";
            try
            {


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetArray builds the managed ValueType array and takes over the Java array's
                // local reference.
                return (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.ValueType));
            }
            finally
            {
            }
        }

    }
}
