using System;
using Android.Runtime;
using Java.Interop;
using Com.Telvilin.Sdk.Content.Widgets.DataModel;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	/// <summary>
	/// The mapper turns each Recommendation into the ContentWidgetRecommendationDataModel that is
	/// handed back to Java, so the result must be backed by a Java object. Its connector string
	/// ties it to the invoker in the CyneDex assembly.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/listener/OnRecommendationModelMapper", "", "Com.Telvilin.Sdk.Content.Widgets.Listener.IOnRecommendationModelMapperInvoker")]
	public interface IOnRecommendationModelMapper : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnRecommendationModelMapper']/method[@name='onRecommendationMapping' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.content.widgets.dataModel.Recommendation']]"
		[Register ("onRecommendationMapping", "(Lcom/telvilin/sdk/content/widgets/dataModel/Recommendation;)Lcom/telvilin/sdk/content/widgets/dataModel/ContentWidgetRecommendationDataModel;", "GetOnRecommendationMapping_Lcom_telvilin_sdk_content_widgets_dataModel_Recommendation_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnRecommendationModelMapperInvoker, CyneDex")]
		global::Com.Telvilin.Sdk.Content.Widgets.DataModel.ContentWidgetRecommendationDataModel OnRecommendationMapping (global::Com.Telvilin.Sdk.Content.Widgets.DataModel.Recommendation p0);
	}
}
