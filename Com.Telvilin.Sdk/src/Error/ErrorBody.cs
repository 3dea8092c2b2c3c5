/*
 * Wraps the Java ErrorBody class, exposing its message and path as read-only C# strings. Each
 * getter makes a virtual JNI call with no arguments and copies the returned Java string into a
 * managed string, releasing the local reference in the process.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Error {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorBody']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/error/ErrorBody", DoNotGenerateAcw=true)]
	public partial class ErrorBody : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/error/ErrorBody", typeof (ErrorBody));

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
		/// Wraps an existing Java ErrorBody reference, such as the one ApiError.ErrorBody returns.
		/// </summary>
		protected ErrorBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorBody']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef reads the Java string into a C# string and takes
				// care of the local reference, so there is no finally block here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.error']/class[@name='ErrorBody']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as Message, applied to the result of getPath.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
