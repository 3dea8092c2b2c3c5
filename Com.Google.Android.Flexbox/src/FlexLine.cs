/*
 * Exposes a Java layout line object to C# as a wrapper with no public constructor, so instances
 * only come from Java through the handle-taking constructor below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Flexbox {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.flexbox']/class[@name='FlexLine']"
	[global::Android.Runtime.Register ("com/google/android/flexbox/FlexLine", DoNotGenerateAcw=true)]
	public class FlexLine : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/flexbox/FlexLine", typeof (FlexLine));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object, and transfer decides whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected FlexLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
