/*
 * Exposes a Java enum of four error kinds to C# through JNI, and keeps no managed state beyond one
 * shared peer-member table. Each static property reads the matching Java static field through that
 * table and wraps the returned reference. ValueOf and Values call the enum's static Java methods
 * the same way. The overrides near the end hand the table's class handle and managed type to the
 * Java.Lang.Object base, which needs them to resolve calls for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Error {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/error/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorType']/field[@name='NETWORK_ERROR']"
		[Register ("NETWORK_ERROR")]
		public static global::Com.Telvilin.Sdk.Error.ErrorType NetworkError {
			get {
				// The key joins the Java field name with its JNI type signature, and a mismatch in
				// either part fails only at run time. TransferLocalRef hands the returned local
				// reference to the wrapper, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ErrorType> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lcom/telvilin/sdk/error/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorType']/field[@name='HTTP_ERROR']"
		[Register ("HTTP_ERROR")]
		public static global::Com.Telvilin.Sdk.Error.ErrorType HttpError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ErrorType> (_members.StaticFields.GetObjectValue ("HTTP_ERROR.Lcom/telvilin/sdk/error/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Error.ErrorType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ErrorType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/telvilin/sdk/error/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorType']/field[@name='NO_TOKEN']"
		[Register ("NO_TOKEN")]
		public static global::Com.Telvilin.Sdk.Error.ErrorType NoToken {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ErrorType> (_members.StaticFields.GetObjectValue ("NO_TOKEN.Lcom/telvilin/sdk/error/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Built once for the type from the JNI class name. Every field read and method call in
		/// this class resolves through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/error/ErrorType", typeof (ErrorType));

		/// <summary>
		/// Hides the base member of the same name, so code asking this type for its class gets the
		/// enum's own JNI class handle.
		/// </summary>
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
		/// Wraps an existing Java constant. It is internal because the constants come only from
		/// Java, through the properties, ValueOf or Values.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/error/ErrorType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Error.ErrorType ValueOf (string name)
		{
			// The Java string is a local reference owned here, so the finally block deletes it
			// whether valueOf returns or throws, for example on a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/error/ErrorType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/telvilin/sdk/error/ErrorType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Error.ErrorType[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/error/ErrorType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java builds a new array on each call, and it is converted into a new managed array
			// of wrappers, so changing the result does not affect later calls.
			return (global::Com.Telvilin.Sdk.Error.ErrorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Error.ErrorType));
		}

	}
}
