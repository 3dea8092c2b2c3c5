/*
 * Typed C# handle for a Java horizontal position object. It exposes nothing but the peer plumbing,
 * so it is only received from Java and passed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Layout {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.layout']/class[@name='HorizontalPosition']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/layout/HorizontalPosition", DoNotGenerateAcw=true)]
	public partial class HorizontalPosition : global::Java.Lang.Object {
		/// <summary>
		/// Names the JNI class this type binds to, and all wrappers of this type share its cached
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/layout/HorizontalPosition", typeof (HorizontalPosition));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HorizontalPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
