/*
 * Wraps a Java auto-tracking settings object whose single boolean field, enabled, C# reads and
 * writes directly. A public constructor creates a fresh Java instance. The Enabled property goes
 * to the Java field on every access and keeps no copy in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Settings {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='AutoTrackingSettings']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/settings/AutoTrackingSettings", DoNotGenerateAcw=true)]
	public partial class AutoTrackingSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/settings/AutoTrackingSettings", typeof (AutoTrackingSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AutoTrackingSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AutoTrackingSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the object, takes ownership of its local reference, then runs the Java
			// no-argument constructor. SetHandle must come before FinishCreateInstance so that the
			// constructor runs on this wrapper's object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.settings']/class[@name='AutoTrackingSettings']/field[@name='enabled']"
		[Register ("enabled")]
		public bool Enabled {
			get {
				const string __id = "enabled.Z";

				// Reads the Java field on each access, so a change made on the Java side shows up
				// at once.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "enabled.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
