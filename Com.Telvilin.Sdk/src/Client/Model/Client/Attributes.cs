/*
 * Wraps a Java attributes object that C# code can create and fill with string key/value pairs. Add
 * turns both strings into Java strings, calls the Java add method non-virtually and wraps the
 * object it returns. The temporary Java strings are released whether or not the call succeeds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='Attributes']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/Attributes", DoNotGenerateAcw=true)]
	public partial class Attributes : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/client/Attributes", typeof (Attributes));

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
		/// Lets the runtime wrap a Java object it already holds, and transfer tells whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected Attributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Attributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), SetHandle takes over
			// its local reference, and FinishCreateInstance runs the no-argument Java constructor.
			// The three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='Attributes']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/Attributes;", "")]
		public unsafe global::Com.Telvilin.Sdk.Client.Model.Client.Attributes? Add (string? key, string? value)
		{
			// Each string becomes a new local Java reference, and a null key or value is passed on
			// as a Java null.
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			const string __id = "add.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/Attributes;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.Attributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the Java call throws, so repeated Add calls do not fill the
				// local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
