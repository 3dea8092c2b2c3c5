/*
 * Wraps the Java class DeleteClientPayload, which carries a password handed to its only public
 * constructor. The password becomes a Java string, and the Java object is created through _members
 * with that string as its one argument. The local string reference is freed once construction is
 * over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client
{
	/// <java-name>
	/// com/telvilin/sdk/client/model/client/DeleteClientPayload
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/DeleteClientPayload", DoNotGenerateAcw=true)]
	public class DeleteClientPayload : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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
		/// Lets the runtime wrap an existing Java DeleteClientPayload without calling the Java
		/// constructor.
		/// </summary>
		protected DeleteClientPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Member table for this class, looked up by JNI name and used by the constructor and the
		/// base overrides.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/client/model/client/DeleteClientPayload", typeof (DeleteClientPayload));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='DeleteClientPayload']/constructor[@name='DeleteClientPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DeleteClientPayload (string password) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so an existing Java object is not
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			// A local Java string made from the password and deleted in finally; the managed
			// string itself is untouched.
			var native_password = global::Android.Runtime.JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef means the wrapper takes over the local reference returned by
				// StartCreateInstance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
			}
		}

	}
}
