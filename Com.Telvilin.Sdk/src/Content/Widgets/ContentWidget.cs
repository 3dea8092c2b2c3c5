/*
 * Represents a Java content widget as an opaque C# object. No constructor or member is exposed, so
 * its only use is passing the Java reference along.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets']/class[@name='ContentWidget']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/ContentWidget", DoNotGenerateAcw=true)]
	public partial class ContentWidget : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/ContentWidget", typeof (ContentWidget));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is paired with ThresholdType so the runtime can tell whether this object is exactly
		/// this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ContentWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
