/*
 * Typed C# wrapper for a Java widget recommendation data model. It has no public constructor or
 * members, so instances only come from Java and are only passed along.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.DataModel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.dataModel']/class[@name='ContentWidgetRecommendationDataModel']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/dataModel/ContentWidgetRecommendationDataModel", DoNotGenerateAcw=true)]
	public partial class ContentWidgetRecommendationDataModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/dataModel/ContentWidgetRecommendationDataModel", typeof (ContentWidgetRecommendationDataModel));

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
		/// This runtime entry point wraps an existing Java object, and transfer tells whether the
		/// new wrapper owns the reference it receives.
		/// </summary>
		protected ContentWidgetRecommendationDataModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
