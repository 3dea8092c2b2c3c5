/*
 * Binds a Java callback interface for item actions: OnReceiveClickAction passes a BaseModel item,
 * a flag and an ImageButton, and OnStateCheck returns a bool for a given item.
 */
using System;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Model;
using Java.Lang;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	/// <summary>
	/// The third argument names the invoker type that wraps Java implementations, and each method's
	/// connector string points to a handler on it in the CyneDex assembly; renaming any of these
	/// breaks Java calls at run time. In the signatures, Z stands for a Java boolean.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/listener/OnActionItemStateListener", "", "Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListenerInvoker")]
	public interface IOnActionItemStateListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnActionItemStateListener']/method[@name='onReceiveClickAction' and count(parameter)=3 and parameter[1][@type='com.telvilin.sdk.content.model.BaseModel'] and parameter[2][@type='boolean'] and parameter[3][@type='android.widget.ImageButton']]"
		[Register ("onReceiveClickAction", "(Lcom/telvilin/sdk/content/model/BaseModel;ZLandroid/widget/ImageButton;)V", "GetOnReceiveClickAction_Lcom_telvilin_sdk_content_model_BaseModel_ZLandroid_widget_ImageButton_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListenerInvoker, CyneDex")]
		void OnReceiveClickAction (global::Com.Telvilin.Sdk.Content.Model.BaseModel p0, bool p1, global::Android.Widget.ImageButton p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.listener']/interface[@name='OnActionItemStateListener']/method[@name='onStateCheck' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.content.model.BaseModel']]"
		[Register ("onStateCheck", "(Lcom/telvilin/sdk/content/model/BaseModel;)Z", "GetOnStateCheck_Lcom_telvilin_sdk_content_model_BaseModel_Handler:Com.Telvilin.Sdk.Content.Widgets.Listener.IOnActionItemStateListenerInvoker, CyneDex")]
		bool OnStateCheck (global::Com.Telvilin.Sdk.Content.Model.BaseModel p0);
	}
}
