/*
 * Typed C# handle to a Java filters joiner rule object. It adds nothing beyond the peer plumbing,
 * so it only carries references that Java produces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Model.Recommendation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.model.recommendation']/class[@name='FiltersJoinerRule']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/model/recommendation/FiltersJoinerRule", DoNotGenerateAcw=true)]
	public partial class FiltersJoinerRule : global::Java.Lang.Object {
		/// <summary>
		/// Binds this C# type to the JNI class name given here, and every wrapper of this type
		/// shares the same cached class and member lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/model/recommendation/FiltersJoinerRule", typeof (FiltersJoinerRule));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FiltersJoinerRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
