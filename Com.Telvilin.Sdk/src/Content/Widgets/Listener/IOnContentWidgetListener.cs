using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Com.Telvilin.Sdk.Content.Model;
using Com.Telvilin.Sdk.Content.Widgets;
using Com.Telvilin.Sdk.Error;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	/// <summary>
	/// Every callback receives the ContentWidget first, so one listener instance can serve several
	/// widgets and tell them apart. The connector strings bind each callback to a handler on
	/// IOnContentWidgetListenerInvoker in the CyneDex assembly, and renaming either breaks calls
	/// from Java at run time. OnSizeChange takes ViewGroup.LayoutParams, a nested Java class, which
	/// is why its JNI signature writes ViewGroup$LayoutParams. OnLoadingError receives an ApiError
	/// object rather than a thrown exception, so a loading failure arrives as an ordinary call.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/listener/OnContentWidgetListener", "", "Com.Telvilin.Sdk.Content.Widgets.Listener.IOnContentWidgetListenerInvoker")]
	public interface IOnContentWidgetListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnContentWidgetListener']/method[@name='onClickActionReceive' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.content.widgets.ContentWidget'] and parameter[2][@type='com.telvilin.sdk.content.model.BaseModel']]"
		[Register ("onClickActionReceive", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Lcom/telvilin/sdk/content/model/BaseModel;)V", "GetOnClickActionReceive_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_content_model_BaseModel_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnContentWidgetListenerInvoker, CyneDex")]
		void OnClickActionReceive (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Content.Model.BaseModel p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnContentWidgetListener']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.content.widgets.ContentWidget']]"
		[Register ("onLoad", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;)V", "GetOnLoad_Lcom_telvilin_sdk_content_widgets_ContentWidget_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnContentWidgetListenerInvoker, CyneDex")]
		void OnLoad (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnContentWidgetListener']/method[@name='onLoading' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.content.widgets.ContentWidget'] and parameter[2][@type='boolean']]"
		[Register ("onLoading", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Z)V", "GetOnLoading_Lcom_telvilin_sdk_content_widgets_ContentWidget_ZHandler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnContentWidgetListenerInvoker, CyneDex")]
		void OnLoading (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnContentWidgetListener']/method[@name='onLoadingError' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.content.widgets.ContentWidget'] and parameter[2][@type='com.telvilin.sdk.error.ApiError']]"
		[Register ("onLoadingError", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Lcom/telvilin/sdk/error/ApiError;)V", "GetOnLoadingError_Lcom_telvilin_sdk_content_widgets_ContentWidget_Lcom_telvilin_sdk_error_ApiError_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnContentWidgetListenerInvoker, CyneDex")]
		void OnLoadingError (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Error.ApiError p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnContentWidgetListener']/method[@name='onSizeChange' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.content.widgets.ContentWidget'] and parameter[2][@type='android.view.ViewGroup.LayoutParams']]"
		[Register ("onSizeChange", "(Lcom/telvilin/sdk/content/widgets/ContentWidget;Landroid/view/ViewGroup$LayoutParams;)V", "GetOnSizeChange_Lcom_telvilin_sdk_content_widgets_ContentWidget_Landroid_view_ViewGroup_LayoutParams_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnContentWidgetListenerInvoker, CyneDex")]
		void OnSizeChange (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Android.Views.ViewGroup.LayoutParams p1);
	}
}
