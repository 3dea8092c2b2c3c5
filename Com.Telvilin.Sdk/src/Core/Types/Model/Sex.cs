/*
 * Wraps the Java model class Sex as a managed peer; it offers only the JNI plumbing needed to hold
 * and pass around a reference to a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.model']/class[@name='Sex']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/model/Sex", DoNotGenerateAcw=true)]
	public partial class Sex : global::Java.Lang.Object {
		/// <summary>
		/// Links the JNI class path to this managed type so that references can be wrapped as Sex.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/types/model/Sex", typeof (Sex));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Sex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
