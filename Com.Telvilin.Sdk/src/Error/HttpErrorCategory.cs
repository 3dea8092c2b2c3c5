/*
 * Binds a Java enum of seven HTTP error categories for C#, using the same JNI pattern as
 * ErrorType: one static peer-member table for the type, static properties that read Java static
 * fields, and static methods that call into Java and wrap what comes back. GetHttpErrorCategory
 * turns a numeric status code into one of these categories. The Java method it calls makes that
 * choice, so the managed side adds no ranges or defaults of its own. Nothing is cached in managed
 * code, so every property or method use crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Error {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/error/HttpErrorCategory", DoNotGenerateAcw=true)]
	public sealed class HttpErrorCategory : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='BAD_REQUEST']"
		[Register ("BAD_REQUEST")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory BadRequest {
			get {
				// Like every constant property here, this does a JNI static-field read on each
				// access and gives the returned local reference to the wrapper. The key must name
				// the Java field and its exact type signature.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("BAD_REQUEST.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='FORBIDDEN']"
		[Register ("FORBIDDEN")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory Forbidden {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("FORBIDDEN.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='NOT_FOUND']"
		[Register ("NOT_FOUND")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory NotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("NOT_FOUND.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='RANGE_NOT_SATISFIABLE']"
		[Register ("RANGE_NOT_SATISFIABLE")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory RangeNotSatisfiable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("RANGE_NOT_SATISFIABLE.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='SERVER_ERROR']"
		[Register ("SERVER_ERROR")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory ServerError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("SERVER_ERROR.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='UNAUTHORIZED']"
		[Register ("UNAUTHORIZED")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory Unauthorized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("UNAUTHORIZED.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='HttpErrorCategory']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Error.HttpErrorCategory Unknown {
			get {
				// This is a separate Java object from ErrorType.Unknown despite the shared name,
				// because each reads a field of its own Java class.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/telvilin/sdk/error/HttpErrorCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The single entry point for every JNI lookup in this class. Its class name string must
		/// match the Java enum, or each property and method fails when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/error/HttpErrorCategory", typeof (HttpErrorCategory));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a constant that already exists in Java. Managed code cannot create new categories.
		/// </summary>
		internal HttpErrorCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("getHttpErrorCategory", "(I)Lcom/telvilin/sdk/error/HttpErrorCategory;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Error.HttpErrorCategory GetHttpErrorCategory (int code)
		{
			// The code goes to Java as one int argument in a stack buffer that lives only for this
			// call. Any int, including zero or a negative value, is passed on unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The signature in the key means one int in and one HttpErrorCategory out, and it must
			// match the Java method exactly. A mismatch shows up at run time, not at compile time.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getHttpErrorCategory.(I)Lcom/telvilin/sdk/error/HttpErrorCategory;", __args);
			// If Java returns null, the handle is zero and GetObject yields null, so a caller
			// should not assume a category always comes back.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/error/HttpErrorCategory;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Error.HttpErrorCategory ValueOf (string name)
		{
			// The name becomes a Java string local reference that this method owns until the
			// finally block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/error/HttpErrorCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.HttpErrorCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs on success and on a Java exception alike, so a failed lookup such as a
				// misspelled name still frees the string.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/telvilin/sdk/error/HttpErrorCategory;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Error.HttpErrorCategory[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/error/HttpErrorCategory;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array is converted into a new managed array of wrappers, one per constant,
			// and Java decides their order.
			return (global::Com.Telvilin.Sdk.Error.HttpErrorCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Error.HttpErrorCategory));
		}

	}
}
