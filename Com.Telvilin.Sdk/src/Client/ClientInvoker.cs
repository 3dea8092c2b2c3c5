/*
 * Wraps an existing Java com/telvilin/sdk/client/Client object as a managed Client instance. Its
 * JniPeerMembers and ThresholdType both come from one member table keyed to ClientInvoker, so
 * member lookups made through the base class resolve against that Java class.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client {
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/Client", DoNotGenerateAcw=true)]
	internal class ClientInvoker : global::Com.Telvilin.Sdk.Client.Client {

		/// <summary>
		/// Adopts the given Java handle; transfer decides whether the local reference is taken over
		/// or left with the caller.
		/// </summary>
		public ClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/Client", typeof (ClientInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
