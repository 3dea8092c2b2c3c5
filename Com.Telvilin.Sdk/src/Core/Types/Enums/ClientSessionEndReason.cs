/*
 * Binds a Java enum of session end reasons to C# as a sealed wrapper class whose static properties
 * return the matching Java constants. Each property resolves its JNI field ID once, caches it in
 * its own static field, and on every read fetches the constant from the Java class and wraps it.
 * The type has no instance accessors; ValueOf and Values are the only other entry points, and both
 * call Java through the shared _members table. Changing a constant therefore means keeping the
 * registered name, the JNI field name and the type signature string consistent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Enums {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/enums/ClientSessionEndReason", DoNotGenerateAcw=true)]
	public sealed partial class ClientSessionEndReason : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for CLIENT_REJECTED. It starts at zero, the first read of ClientRejected
		/// fills it, and later reads reuse it.
		/// </summary>
		static IntPtr CLIENT_REJECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='CLIENT_REJECTED']"
		[Register ("CLIENT_REJECTED")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason ClientRejected {
			get {
				// The JNI lookup needs the field name and the exact type signature of the enum. If
				// either string does not match the Java class, the field lookup fails at run time
				// instead of at compile time.
				if (CLIENT_REJECTED_jfieldId == IntPtr.Zero)
					CLIENT_REJECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_REJECTED", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_REJECTED_jfieldId);
				// Wraps the local reference to the Java constant; with TransferLocalRef the
				// wrapper takes ownership, so the getter leaks no reference however often it is
				// read.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SECURITY_EXCEPTION's field ID, zero until SecurityException is first read.
		/// </summary>
		static IntPtr SECURITY_EXCEPTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='SECURITY_EXCEPTION']"
		[Register ("SECURITY_EXCEPTION")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason SecurityException {
			// Inside this class the simple name SecurityException refers to this property, not to
			// an exception type, so code added here must fully qualify any exception type of that
			// name.
			get {
				if (SECURITY_EXCEPTION_jfieldId == IntPtr.Zero)
					SECURITY_EXCEPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SECURITY_EXCEPTION", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SECURITY_EXCEPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SESSION_DESTROYED's field ID, filled lazily by SessionDestroyed.
		/// </summary>
		static IntPtr SESSION_DESTROYED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='SESSION_DESTROYED']"
		[Register ("SESSION_DESTROYED")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason SessionDestroyed {
			get {
				if (SESSION_DESTROYED_jfieldId == IntPtr.Zero)
					SESSION_DESTROYED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_DESTROYED", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_DESTROYED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SESSION_EXPIRATION's field ID. Each constant keeps its own cache, so reading
		/// one constant never resolves another.
		/// </summary>
		static IntPtr SESSION_EXPIRATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='SESSION_EXPIRATION']"
		[Register ("SESSION_EXPIRATION")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason SessionExpiration {
			get {
				if (SESSION_EXPIRATION_jfieldId == IntPtr.Zero)
					SESSION_EXPIRATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_EXPIRATION", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_EXPIRATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SYSTEM_SIGN_OUT's field ID, used only by SystemSignOut.
		/// </summary>
		static IntPtr SYSTEM_SIGN_OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='SYSTEM_SIGN_OUT']"
		[Register ("SYSTEM_SIGN_OUT")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason SystemSignOut {
			get {
				if (SYSTEM_SIGN_OUT_jfieldId == IntPtr.Zero)
					SYSTEM_SIGN_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM_SIGN_OUT", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SYSTEM_SIGN_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for USER_ACCOUNT_DELETED's field ID, used only by UserAccountDeleted.
		/// </summary>
		static IntPtr USER_ACCOUNT_DELETED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='USER_ACCOUNT_DELETED']"
		[Register ("USER_ACCOUNT_DELETED")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason UserAccountDeleted {
			get {
				if (USER_ACCOUNT_DELETED_jfieldId == IntPtr.Zero)
					USER_ACCOUNT_DELETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_ACCOUNT_DELETED", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_ACCOUNT_DELETED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for USER_SIGN_OUT's field ID, used only by UserSignOut.
		/// </summary>
		static IntPtr USER_SIGN_OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/field[@name='USER_SIGN_OUT']"
		[Register ("USER_SIGN_OUT")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason UserSignOut {
			get {
				if (USER_SIGN_OUT_jfieldId == IntPtr.Zero)
					USER_SIGN_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_SIGN_OUT", "Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_SIGN_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the inherited class_ref, so the field reads in this class target
		/// this enum's Java class rather than the base class.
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
			// Both threshold members read from _members, so the Java class and managed type
			// reported to the base class cannot disagree with the class the other members call
			// into.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference, with transfer stating who owns
		/// that reference. Being internal, it leaves outside code only the static properties and
		/// methods as ways to obtain instances.
		/// </summary>
		internal ClientSessionEndReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built during static initialisation from the JNI class name and the managed type, before
		/// any constant getter or method can run.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/core/types/enums/ClientSessionEndReason", typeof (ClientSessionEndReason));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason ValueOf (string name)
		{
			// The argument is marshalled as a Java string local reference, which must be freed by
			// hand because the call is made from managed code.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot allocated on the stack carries the string handle into the
				// static call; it is reclaimed automatically when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws for an unknown name, so a failed lookup still
				// releases the argument string.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSessionEndReason']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason[] Values ()
		{
			// Returns every constant the Java enum declares, in declaration order, as a new
			// managed array. The array can include constants that have no property in this class.
			return (global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason));
		}

	}
}
