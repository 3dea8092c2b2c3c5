/*
 * Wraps a Java class as an abstract managed peer that managed subclasses can build on. A static
 * member table supplies the JNI class handle, and the public constructor creates the Java object
 * unless a handle is already set.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Layout {
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/layout/BaseLayoutElement", DoNotGenerateAcw=true)]
	public abstract partial class BaseLayoutElement : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; holds the Java class name and managed type used for class
		/// lookup and for constructor calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/layout/BaseLayoutElement", typeof (BaseLayoutElement));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseLayoutElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseLayoutElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists for this peer, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of BaseLayoutElement makes a derived type's own
				// registered Java class be instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
