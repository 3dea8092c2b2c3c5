/*
 * Wraps a Java recommendation object as a C# type with only the peer plumbing, so C# code can hold
 * and pass one but cannot build or query it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.DataModel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.dataModel']/class[@name='Recommendation']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/dataModel/Recommendation", DoNotGenerateAcw=true)]
	public partial class Recommendation : global::Java.Lang.Object {
		/// <summary>
		/// A single static member cache for the type, shared by every wrapper and naming the Java
		/// class it binds to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/dataModel/Recommendation", typeof (Recommendation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Recommendation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
