/*
 * Exposes the Java content entry point to C#. Its only callable member is the static GetDocument,
 * which sends a slug string to Java and returns the call object Java builds for it. The class is
 * abstract and has no public constructor, so it is never instantiated from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content']/class[@name='Content']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/Content", DoNotGenerateAcw=true)]
	public abstract partial class Content : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/Content", typeof (Content));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Content (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content']/class[@name='Content']/method[@name='getDocument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDocument", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? GetDocument (string? slug)
		{
			// Makes a local Java string from slug, and a null slug is passed on as a Java null.
			var native_slug = global::Android.Runtime.JNIEnv.NewString (slug);
			const string __id = "getDocument.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_slug);
				// This static call goes through the class itself, so no instance or handle is
				// needed. The returned local reference is handed over to an IDataApiCall wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_slug);
			}
		}
	}
}
