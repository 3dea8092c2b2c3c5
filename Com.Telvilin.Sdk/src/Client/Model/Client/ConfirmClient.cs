/*
 * Wraps the Java class ConfirmClient, whose only public entry point is a constructor taking a
 * token string; it exposes no fields or methods beyond the base members. Constructing it makes a
 * Java string from the token and creates the Java object through the shared _members table. It
 * then attaches the resulting handle and runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client
{
	/// <java-name>
	/// com/telvilin/sdk/client/model/client/ConfirmClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/ConfirmClient", DoNotGenerateAcw=true)]
	public class ConfirmClient : global::Java.Lang.Object {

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
		/// Wraps an existing Java instance; the transfer argument decides who owns the reference.
		/// </summary>
		protected ConfirmClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/client/model/client/ConfirmClient", typeof (ConfirmClient));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ConfirmClient']/constructor[@name='ConfirmClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ConfirmClient (string token) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A local reference to a new Java string, passed to the Java constructor as its only
			// argument. It is deleted in finally once construction ends or fails.
			var native_token = global::Android.Runtime.JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_token);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, so the constructor runs on
				// this peer's object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
			}
		}

	}
}
