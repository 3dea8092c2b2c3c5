/*
 * Wraps a Java data API call object as an IDataApiCall with cancel, execute and
 * listener-registering methods. It mirrors BasicApiCall, except that Execute takes two data
 * listeners instead of an action listener and a data listener. Every method forwards through a
 * virtual Java call and passes listeners as Java handles, sending null as a Java null. Each method
 * also keeps the listener wrappers alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.net']/class[@name='BasicDataApiCall']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/net/BasicDataApiCall", DoNotGenerateAcw=true)]
	public partial class BasicDataApiCall : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Core.Net.IDataApiCall {
		/// <summary>
		/// This is bound to its own JNI class, so the method IDs below resolve against that class
		/// and not against BasicApiCall's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/net/BasicDataApiCall", typeof (BasicDataApiCall));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasicDataApiCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("cancel", "()V", "")]
		public virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// The argument pointer is null because cancel takes no parameters, and the virtual
			// call lets a Java override run.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("doFinally", "(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicDataApiCall;", "")]
		public virtual unsafe global::Com.Telvilin.Sdk.Core.Net.BasicDataApiCall? DoFinally (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0)
		{
			const string __id = "doFinally.(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns whatever call object Java's doFinally gives back, wrapped as
				// BasicDataApiCall, so calls can be chained.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.BasicDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the listener wrapper could be collected after its handle was read
				// but before Java finished using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("execute", "(Lcom/telvilin/sdk/core/listeners/DataActionListener;Lcom/telvilin/sdk/core/listeners/DataActionListener;)V", "")]
		public virtual unsafe void Execute (global::Com.Telvilin.Sdk.Core.Listeners.IDataActionListener? p0, global::Com.Telvilin.Sdk.Core.Listeners.IDataActionListener? p1)
		{
			const string __id = "execute.(Lcom/telvilin/sdk/core/listeners/DataActionListener;Lcom/telvilin/sdk/core/listeners/DataActionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast requires each listener to derive from Java.Lang.Object, and otherwise
				// InvalidCastException is thrown before Java is reached.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both listeners stay reachable until the Java execute call has returned, even if
				// it throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("onSubscribe", "(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicDataApiCall;", "")]
		public virtual unsafe global::Com.Telvilin.Sdk.Core.Net.BasicDataApiCall? OnSubscribe (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0)
		{
			const string __id = "onSubscribe.(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null reference from Java comes back as null, and otherwise the local reference
				// is handed to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.BasicDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
