/*
 * Gives C# a static helper that forwards a Context and a URL string to the Java openURL method.
 * The URL is turned into a temporary JNI string, which is deleted once the call returns or throws,
 * and the Context is kept alive for the whole call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.utils']/class[@name='SystemUtils']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/utils/SystemUtils", DoNotGenerateAcw=true)]
	public partial class SystemUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/utils/SystemUtils", typeof (SystemUtils));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SystemUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.utils']/class[@name='SystemUtils']/method[@name='openURL' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("openURL", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void OpenURL (global::Android.Content.Context? context, string? url)
		{
			// Created before the try block; the finally block that frees it therefore runs only
			// once this conversion has succeeded.
			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			const string __id = "openURL.(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context becomes a JNI null reference; otherwise the wrapper's handle is
				// passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// Signature (Context, String)V: two object arguments and a void return, so no
				// result is read back.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Prevents the Context wrapper from being collected while Java still uses its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
