/*
 * Exposes a Java enum with three constants to C#, through the same pattern as the other enum
 * wrappers. Static properties read the Java static fields over JNI and wrap the constants. Type
 * asks a constant for its string, and GetByType, ValueOf and Values forward to the Java static
 * lookups. All resolution goes through the shared _members table, and nothing else is cached on
 * the C# side, so each property read crosses JNI again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Expressions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/expressions/DateLogic", DoNotGenerateAcw=true)]
	public sealed class DateLogic : global::Java.Lang.Enum {
		/// <summary>
		/// Every field and method below is resolved through this object by name and JNI signature,
		/// so this path must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/expressions/DateLogic", typeof (DateLogic));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/field[@name='LESS']"
		[Register ("LESS")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic Less {
			get {
				// Field name plus JNI type descriptor. A mismatch in either part means the Java
				// field is not found.
				var __id = _members.StaticFields.GetObjectValue ("LESS.Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;");
				// The wrapper takes over the local reference from the field read, so nothing is
				// freed here.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/field[@name='MORE']"
		[Register ("MORE")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic More {
			get {
				var __id = _members.StaticFields.GetObjectValue ("MORE.Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic Unknown {
			get {
				var __id = _members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of this enum's own Java class, hiding the java.lang.Enum one from the base
		/// type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides give the binding runtime this type's Java class and managed type,
		/// which it compares with an instance's real type to choose direct or virtual calls.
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
		/// Only the runtime creates wrappers, each around an already existing Java constant.
		/// </summary>
		internal DateLogic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				// Always a virtual Java call, so the constant's own runtime class decides the
				// returned string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java string becomes null, and the local reference is released during
				// conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/method[@name='getByType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic? GetByType (string? type)
		{
			// Null becomes a zero handle, seen by Java as null.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				// Java's getByType may return null, which GetObject maps to a null wrapper,
				// matching the nullable return type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Freed in finally so a Java exception does not leak the local string.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic ValueOf (string name)
		{
			// Standard Java enum valueOf: only an exact, case-sensitive constant name such as
			// "MORE" matches, and any other name makes Java throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.expressions']/class[@name='DateLogic']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic[] Values ()
		{
			// Java returns a new array each call, in Java declaration order. GetArray turns it
			// into managed wrappers and releases the Java reference.
			return (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/injector/inapp/expressions/DateLogic;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Inapp.Expressions.DateLogic));
		}
	}
}
