/*
 * Wraps the Java class ConfirmPhoneRegistrationPayload, built from a phone number and a
 * confirmation code, with no other members of its own. The constructor turns both strings into
 * Java strings and packs them, in declaration order, into a two-slot argument block. It then
 * creates and initializes the Java object in the same start, attach, finish sequence as the other
 * payload wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client
{
	/// <java-name>
	/// com/telvilin/sdk/client/model/client/ConfirmPhoneRegistrationPayload
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/ConfirmPhoneRegistrationPayload", DoNotGenerateAcw=true)]
	public class ConfirmPhoneRegistrationPayload : global::Java.Lang.Object {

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

		protected ConfirmPhoneRegistrationPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Class-wide member table keyed by the JNI class name, shared by the constructor and the
		/// base-class overrides.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/client/model/client/ConfirmPhoneRegistrationPayload", typeof (ConfirmPhoneRegistrationPayload));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ConfirmPhoneRegistrationPayload']/constructor[@name='ConfirmPhoneRegistrationPayload' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ConfirmPhoneRegistrationPayload (string phoneNumber, string confirmationCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two local references are created before the try, and both are released in finally
			// whatever the outcome of construction.
			var native_phoneNumber = global::Android.Runtime.JNIEnv.NewString (phoneNumber);
			var native_confirmationCode = global::Android.Runtime.JNIEnv.NewString (confirmationCode);
			try {
				// Slot order must match the signature: index 0 holds the phone number and index 1
				// the confirmation code. Swapping them would pass each value as the other
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_phoneNumber);
				__args [1] = new JniArgumentValue (native_confirmationCode);
				// The same signature string is given to both calls, so both resolve the same
				// two-string Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_phoneNumber);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_confirmationCode);
			}
		}

	}
}
