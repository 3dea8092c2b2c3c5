/*
 * Wraps a Java object that holds two int bounds and answers whether a number lies within them,
 * with the test itself done in Java. The public constructor creates the Java object and binds it
 * to this wrapper, and Contains calls that object through JNI. A managed subclass may override
 * Contains, and Java calls are then routed back into managed code through a cached native
 * callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Error.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.error.util']/class[@name='Range']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/error/util/Range", DoNotGenerateAcw=true)]
	public class Range : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/error/util/Range", typeof (Range));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. It is protected so subclasses can pass on a reference
		/// they are given.
		/// </summary>
		protected Range (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.error.util']/class[@name='Range']/constructor[@name='Range' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe Range (int low, int high) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, as when Java
			// created it first. Building another here would leave two Java objects for one
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (low);
			__args [1] = new JniArgumentValue (high);
			// GetType() rather than typeof(Range) lets a managed subclass get a Java object of its
			// own class. The handle is set before FinishCreateInstance runs the Java constructor,
			// so any callback from that constructor finds this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		static Delegate cb_contains_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Contains names this method. It builds the delegate on first
		/// use and reuses it after that.
		/// </summary>
		static Delegate GetContains_IHandler ()
		{
			if (cb_contains_I == null)
				cb_contains_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Contains_I);
			return cb_contains_I;
		}

		static bool n_Contains_I (IntPtr jnienv, IntPtr native__this, int number)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for this
			// call. The lookup yields the managed object, so a managed override of Contains is the
			// one that runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Error.Util.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (number);
		}
#pragma warning restore 0169

		[Register ("contains", "(I)Z", "GetContains_IHandler")]
		public virtual unsafe bool Contains (int number)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (number);
			// The Java object decides whether the bounds themselves count as inside; this method
			// only passes the number and returns the Java boolean.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(I)Z", this, __args);
			return __rm;
		}

	}
}
