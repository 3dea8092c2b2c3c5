/*
 * Exposes a Java enum with five constants to C#. Each static property reads the matching static
 * field of the Java class over JNI and wraps it in a managed object. The static methods pass a
 * string or nothing to Java's own lookups and wrap whatever comes back. Every field and method is
 * resolved through the one shared _members table, by name plus JNI signature. The C# side keeps no
 * other state, so each property read is a fresh JNI field access. Instances are never built here:
 * they only arrive as wrappers around existing Java constants, through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/expressions/BoolLogic", DoNotGenerateAcw=true)]
	public sealed class BoolLogic : global::Java.Lang.Enum {
		/// <summary>
		/// Binds this type to the Java class by its JNI path. Every field and method lookup below
		/// resolves through this object, so the path must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/expressions/BoolLogic", typeof (BoolLogic));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/field[@name='DOES_NOT_EXIST']"
		[Register ("DOES_NOT_EXIST")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic DoesNotExist {
			get {
				// The lookup key is the field name, a dot, then the field's JNI type descriptor.
				// Both halves must match the Java declaration or the field is not found.
				var __id = _members.StaticFields.GetObjectValue ("DOES_NOT_EXIST.Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;");
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which releases it, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/field[@name='EXISTS']"
		[Register ("EXISTS")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic Exists {
			get {
				var __id = _members.StaticFields.GetObjectValue ("EXISTS.Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/field[@name='IS_FALSE']"
		[Register ("IS_FALSE")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic IsFalse {
			get {
				var __id = _members.StaticFields.GetObjectValue ("IS_FALSE.Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/field[@name='IS_TRUE']"
		[Register ("IS_TRUE")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic IsTrue {
			get {
				var __id = _members.StaticFields.GetObjectValue ("IS_TRUE.Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic Unknown {
			get {
				var __id = _members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI handle of this enum's own Java class. It hides the inherited one, so code in
		/// this assembly reaches this class rather than java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType report this type's own Java class and
		/// managed type to the binding runtime. The runtime compares them with an instance's actual
		/// type when choosing how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java constant. The transfer argument says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal BoolLogic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				// Abstract-method invocation always dispatches virtually on the Java object, so
				// the implementation carried by the constant's runtime class is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java string to a C# string and releases its local
				// reference. A null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/method[@name='getByType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic? GetByType (string? type)
		{
			// A null C# string becomes a zero handle, which Java receives as null.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				// Passes the string to the Java static getByType. The declared nullable return
				// covers the case where Java hands back null, which GetObject turns into a null
				// wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Freed in finally so the local string reference does not leak even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic ValueOf (string name)
		{
			// Java's standard enum valueOf: the name must match a constant's declared name
			// exactly, including case, such as "IS_TRUE". An unknown name makes Java throw
			// IllegalArgumentException, and a null name is rejected by Java as well.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='BoolLogic']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic[] Values ()
		{
			// Java's values() returns a fresh array in Java declaration order, which need not
			// match the property order above. GetArray builds a managed array of wrappers from it
			// and frees the Java local reference.
			return (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/injector/inapp/expressions/BoolLogic;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.BoolLogic));
		}
	}
}
