/*
 * Wraps a serializable Java price made of a float amount and a java.util.Currency. It is created
 * either through its two-argument constructor or by wrapping an existing Java object. The
 * constructor passes the amount by value and the currency by its existing handle, then lets the
 * shared member table allocate and construct the Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event.Model.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='UnitPrice']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/model/model/UnitPrice", DoNotGenerateAcw=true)]
	public sealed partial class UnitPrice : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/model/model/UnitPrice", typeof (UnitPrice));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or duplicates an existing Java price reference according to transfer; no Java
		/// constructor runs.
		/// </summary>
		internal UnitPrice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='UnitPrice']/constructor[@name='UnitPrice' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='java.util.Currency']]"
		[Register (".ctor", "(FLjava/util/Currency;)V", "")]
		public unsafe UnitPrice (float amount, global::Java.Util.Currency currency) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipped when a Java object is already attached, so this wrapper does not get a
			// second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amount);
				// (FLjava/util/Currency;)V means a float and then a Currency; a null currency
				// becomes a null Java reference, and an amount such as 19.99f goes through
				// unchanged.
				__args [1] = new JniArgumentValue (currency is null ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(FLjava/util/Currency;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FLjava/util/Currency;)V", this, __args);
			} finally {
				// No string was created here, so the only cleanup is keeping the currency wrapper
				// alive until the Java constructor has read its handle.
				GC.KeepAlive (currency);
			}
		}

	}
}
