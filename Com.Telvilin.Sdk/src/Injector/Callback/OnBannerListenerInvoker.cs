/*
 * A concrete subclass of the abstract OnBannerListener, so an existing Java reference can be given
 * a managed wrapper. OnBannerListener declares no abstract members, so nothing else needs to be
 * implemented here. It supplies its own peer members and threshold type for the same Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Callback {

	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/injector/callback/OnBannerListener", DoNotGenerateAcw=true)]
	internal partial class OnBannerListenerInvoker : global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/OnBannerListener", typeof (OnBannerListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Takes the existing handle and ownership mode as given; no Java instance is created.
		/// </summary>
		public OnBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
