/*
 * Wraps the Java error class ApiError with two read-only properties. ErrorBody returns a wrapped
 * Java object, and HttpCode returns the int that Java returns. Both getters use virtual dispatch,
 * so a Java subclass's overrides are the ones that run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Error {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ApiError']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/error/ApiError", DoNotGenerateAcw=true)]
	public partial class ApiError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/error/ApiError", typeof (ApiError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ApiError reference; transfer decides ownership of that reference.
		/// </summary>
		protected ApiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe global::Com.Telvilin.Sdk.Error.ErrorBody? ErrorBody {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ApiError']/method[@name='getErrorBody' and count(parameter)=0]"
			[Register ("getErrorBody", "()Lcom/telvilin/sdk/error/ErrorBody;", "")]
			get {
				const string __id = "getErrorBody.()Lcom/telvilin/sdk/error/ErrorBody;";
				// Virtual dispatch on this instance; null is passed because getErrorBody takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes the returned local reference; a null Java result becomes a
				// null ErrorBody.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.ErrorBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe int HttpCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ApiError']/method[@name='getHttpCode' and count(parameter)=0]"
			[Register ("getHttpCode", "()I", "")]
			get {
				const string __id = "getHttpCode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
