/*
 * Gives C# a typed wrapper for a Java password reset confirmation object. With no public
 * constructor or members, it only holds a reference that Java hands over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Password {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.password']/class[@name='PasswordResetConfirmation']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/password/PasswordResetConfirmation", DoNotGenerateAcw=true)]
	public partial class PasswordResetConfirmation : global::Java.Lang.Object {
		/// <summary>
		/// This field is static, so every wrapper of this type shares one set of cached Java class
		/// and member lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/password/PasswordResetConfirmation", typeof (PasswordResetConfirmation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PasswordResetConfirmation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
