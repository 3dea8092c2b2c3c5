/*
 * Exposes a Java enum of numeric comparison operators to C#: Equal, Less, LessOrEqual, More,
 * MoreOrEqual, NotEqual and Unknown. Every member forwards to the Java class through the shared
 * _members table. The constant properties read Java static fields, Type calls the instance method
 * getType, and GetByType, ValueOf and Values call Java static methods. Each result comes back as a
 * JNI local reference, and ownership of that reference passes to a managed wrapper. Strings passed
 * in are turned into Java strings and released once the call returns. Apart from _members, the
 * class keeps no state of its own.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='NumberLogic']"
    [global::Android.Runtime.Register("com/telvilin/sdk/injector/inapp/expressions/NumberLogic", DoNotGenerateAcw = true)]
    public sealed class NumberLogic : global::Java.Lang.Enum
    {


        /// <summary>
        /// Binds the Java class name to this managed type. Every field read and method call below
        /// looks its target up here using a "name.signature" id string. If an id does not match the
        /// Java class exactly, the lookup fails at run time, not at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/telvilin/sdk/injector/inapp/expressions/NumberLogic", typeof(NumberLogic));
        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same member table. It is a static
        /// property, so callers need no instance to get the class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Enum code the same member table. Calls made through the base
        /// class then resolve against this Java class rather than java.lang.Enum.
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
        /// Java class handle the base binding code uses when deciding how to dispatch inherited
        /// member calls on this object.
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
        /// Managed counterpart of ThresholdClass, paired with it for the same dispatch decision.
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
        /// Wraps an existing Java instance; transfer says whether this wrapper takes over the
        /// handle. There is no public constructor, so C# code gets instances only from the
        /// constants, GetByType, ValueOf or Values.
        /// </summary>
        internal NumberLogic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        /// <summary>
        /// Reads the Java static field EQUAL on each access; nothing is cached on the managed side.
        /// Java enum constants are singletons, so every read reaches the same Java object, though
        /// each read still crosses JNI.
        /// </summary>
        [global::Android.Runtime.Register("EQUAL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic Equal
        {
            get
            {
                // The id is the field name, a dot, then the JNI type descriptor of the field. Both
                // parts must match the Java declaration for the lookup to succeed.
                const string __id = "EQUAL.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef gives the local reference from the field read to the wrapper,
                // which then owns it and frees it. Deleting it here as well would free it twice.
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("LESS")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic Less
        {
            get
            {
                const string __id = "LESS.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("LESS_OR_EQUAL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic LessOrEqual
        {
            get
            {
                const string __id = "LESS_OR_EQUAL.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("MORE")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic More
        {
            get
            {
                const string __id = "MORE.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("MORE_OR_EQUAL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic MoreOrEqual
        {
            get
            {
                const string __id = "MORE_OR_EQUAL.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NOT_EQUAL")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic NotEqual
        {
            get
            {
                const string __id = "NOT_EQUAL.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read like the other constants. This is still a real enum value, so code that switches
        /// over the constants must handle it too.
        /// </summary>
        [global::Android.Runtime.Register("UNKNOWN")]
        public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic Unknown
        {
            get
            {
                const string __id = "UNKNOWN.Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the Java instance method getType and converts the returned Java string to a .NET
        /// string.
        /// </summary>
        public unsafe string Type
        {
            [Register("getType", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getType.()Ljava/lang/String;";
                try
                {


                    // The call is dispatched on the Java object itself, so whatever getType the
                    // runtime class defines is the one that runs. No arguments are passed, so the
                    // argument pointer is null.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // GetString takes ownership of the returned local reference while it copies
                    // the characters into a .NET string.
                    return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Calls the Java static getByType with the given string. Which constant comes back, and
        /// what happens for a null or unmatched string, is decided on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("getByType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic GetByType(string type)
        {
            const string __id = "getByType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
            // Turns the .NET string into a Java string held by a local reference. That reference
            // must be released once the call is done.
            IntPtr native_type = JNIEnv.NewString(type);
            try
            {
                // A single-slot argument array on the stack, matching the one String parameter in
                // the method signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_type);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on success and on a Java exception alike, so the temporary Java string
                // never leaks a local reference.
                JNIEnv.DeleteLocalRef(native_type);
            }
        }

        /// <summary>
        /// Java Enum.valueOf matches the exact constant name, such as "LESS_OR_EQUAL", not the Type
        /// string. An unknown name throws IllegalArgumentException, and a null name throws
        /// NullPointerException, on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic ValueOf(string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='NumberLogic']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;", "")]
        public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic[] Values()
        {
            // Java values() returns the constants in declaration order, as a new array on each
            // call.
            const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/expressions/NumberLogic;";
            try
            {


                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetArray copies the Java array into a managed array of wrappers and takes
                // ownership of the array's local reference.
                return (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.NumberLogic));
            }
            finally
            {
            }
        }

    }
}
