/*
 * Wraps a Java agreements object so C# code can create one and set its push flag. The public
 * constructor makes a new Java instance. SetPush forwards straight to the Java setter and wraps
 * whatever object that setter returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='Agreements']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/Agreements", DoNotGenerateAcw=true)]
	public partial class Agreements : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class name and caches the Java class and member IDs that each call below
		/// looks up by its name-and-signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/client/Agreements", typeof (Agreements));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Agreements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Agreements () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this wrapper around an existing Java
			// object, so continuing here would create a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='Agreements']/method[@name='setPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPush", "(Z)Lcom/telvilin/sdk/client/model/client/Agreements;", "")]
		public unsafe global::Com.Telvilin.Sdk.Client.Model.Client.Agreements? SetPush (bool push)
		{
			const string __id = "setPush.(Z)Lcom/telvilin/sdk/client/model/client/Agreements;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (push);
			// This is a non-virtual call, so this class's Java setPush runs even for a managed
			// subclass. A null result from Java comes back as null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.Agreements> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
