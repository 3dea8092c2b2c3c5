/*
 * Typed C# wrapper for a Java password reset request object. It carries no members of its own, so
 * it only passes the Java reference around.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Password {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.password']/class[@name='PasswordResetRequest']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/password/PasswordResetRequest", DoNotGenerateAcw=true)]
	public partial class PasswordResetRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/password/PasswordResetRequest", typeof (PasswordResetRequest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the Java class handle that, together with ThresholdType, lets the runtime tell
		/// an exact instance of this class from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PasswordResetRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
