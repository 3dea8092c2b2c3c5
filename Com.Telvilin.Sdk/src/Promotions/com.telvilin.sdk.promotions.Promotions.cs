/*
 * Gives the abstract Promotions wrapper a concrete subclass, so an existing Java reference of that
 * class can be wrapped through the (IntPtr, JniHandleOwnership) constructor. It adds no members of
 * its own; it only swaps in a member table whose managed peer type is PromotionsInvoker while
 * keeping the same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions {
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/Promotions", DoNotGenerateAcw=true)]
	internal class PromotionsInvoker : global::Com.Telvilin.Sdk.Promotions.Promotions {

		public PromotionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/promotions/Promotions", typeof (PromotionsInvoker));
	}
}
