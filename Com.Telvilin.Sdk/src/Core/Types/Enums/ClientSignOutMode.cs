/*
 * Wraps a two-way Java enum that selects a sign-out behaviour, exposing its constants as static
 * properties and its string value through the Mode instance property. The constant getters cache
 * their JNI field IDs on first use and then read the Java field on every call. Mode, ValueOf and
 * Values call into Java through the shared _members table and free the JNI local references they
 * receive or create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Enums {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSignOutMode']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/enums/ClientSignOutMode", DoNotGenerateAcw=true)]
	public sealed partial class ClientSignOutMode : global::Java.Lang.Enum {

		/// <summary>
		/// Cached field ID for SIGN_OUT; zero means it has not been resolved yet.
		/// </summary>
		static IntPtr SIGN_OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSignOutMode']/field[@name='SIGN_OUT']"
		[Register ("SIGN_OUT")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode SignOut {
			get {
				// Only the first read of SignOut pays for the lookup by name and signature; later
				// reads use the stored ID.
				if (SIGN_OUT_jfieldId == IntPtr.Zero)
					SIGN_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGN_OUT", "Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGN_OUT_jfieldId);
				// TransferLocalRef passes the fetched reference to the wrapper layer, which frees
				// it once the wrapper holds its own reference.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for SIGN_OUT_WITH_SESSION_DESTROY, filled independently of SIGN_OUT's
		/// cache.
		/// </summary>
		static IntPtr SIGN_OUT_WITH_SESSION_DESTROY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSignOutMode']/field[@name='SIGN_OUT_WITH_SESSION_DESTROY']"
		[Register ("SIGN_OUT_WITH_SESSION_DESTROY")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode SignOutWithSessionDestroy {
			get {
				if (SIGN_OUT_WITH_SESSION_DESTROY_jfieldId == IntPtr.Zero)
					SIGN_OUT_WITH_SESSION_DESTROY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGN_OUT_WITH_SESSION_DESTROY", "Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGN_OUT_WITH_SESSION_DESTROY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle used by both constant getters, taken from _members so that it matches
		/// the class the methods call.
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
		/// Internal constructor the runtime uses to wrap an existing Java reference; callers obtain
		/// instances through SignOut, SignOutWithSessionDestroy, ValueOf or Values.
		/// </summary>
		internal ClientSignOutMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared member table naming the Java class; it is created during static initialisation,
		/// before any getter runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/core/types/enums/ClientSignOutMode", typeof (ClientSignOutMode));

		public unsafe string Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSignOutMode']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()Ljava/lang/String;", "")]
			get {
				// Invokes Java getMode on this instance and copies the resulting Java string into
				// a .NET string, freeing the local reference after the copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSignOutMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode ValueOf (string name)
		{
			// ValueOf expects the Java constant name, such as SIGN_OUT, not the string returned by
			// Mode.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string even if the Java call throws because no constant has
				// that name.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ClientSignOutMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode[] Values ()
		{
			// Copies the Java values() array into a managed array of wrappers; the Java array's
			// local reference is released through TransferLocalRef.
			return (global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode));
		}

	}
}
