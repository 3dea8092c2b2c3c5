/*
 * Wraps a Java object that carries three strings (an access token, a uuid and a device id) so that
 * managed code can build one and hand it to Java. The public constructor turns each string into a
 * JNI local reference, creates the Java instance, binds it to this peer and then frees the
 * references. The internal constructor instead adopts a Java reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Telvilin.Sdk.Client.Model {
	/// <summary>
	/// <para>Model representing Account Deletion body for OAuth login.<br></br> </para>
	/// </summary>
	/// <java-name>
	/// com/telvilin/sdk/client/model/DeleteAccountByOAuth
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/DeleteAccountByOAuth", DoNotGenerateAcw=true)]
	public sealed class DeleteAccountByOAuth : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table that the
		/// construction code uses.
		/// </summary>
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

		internal DeleteAccountByOAuth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='DeleteAccountByOAuth']/constructor[@name='DeleteAccountByOAuth' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DeleteAccountByOAuth (string? accessToken, string? uuid, string? deviceId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString yields a local reference that the finally block releases, whether or
			// not creation succeeds.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (native_uuid);
				__args [2] = new JniArgumentValue (native_deviceId);
				// Creation is split into two calls, with SetHandle between them, so this peer
				// already owns the new reference when the create step finishes. The signature must
				// match the Java three-String constructor or the lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef hands the returned local reference to this peer, so it is not
				// released separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_uuid);
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		/// <summary>
		/// Caches the JNI class and the member IDs looked up by signature, once per type, and is
		/// shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/DeleteAccountByOAuth", typeof (DeleteAccountByOAuth));
	}
}
