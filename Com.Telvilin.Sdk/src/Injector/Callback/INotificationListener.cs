/*
 * Exposes a Java notification-listener interface to C#, so a managed class can receive four
 * callbacks from Java. Each one passes the NotificationInfo model, the action-button callback also
 * passes a string, and none of them returns a value. The Register attributes tie each method to
 * its Java name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Telvilin.Sdk.Injector.Callback.Model;

namespace Com.Telvilin.Sdk.Injector.Callback
{
	/// <summary>
	/// The third Register argument names the invoker type that wraps a Java-side implementation of
	/// this interface for C# callers.
	/// </summary>
	[Register ("com/telvilin/sdk/injector/callback/INotificationListener", "", "Com.Telvilin.Sdk.Injector.Callback.INotificationListenerInvoker")]
	public interface INotificationListener : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The JNI signature lists NotificationInfo and then java.lang.String, so p0 carries the
		/// model and p1 the string.
		/// </summary>
		[Register ("onActionButtonClicked", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;Ljava/lang/String;)V", "GetOnActionButtonClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Callback.INotificationListenerInvoker, CyneDex")]
		void OnActionButtonClicked (NotificationInfo p0, string p1);

		[Register ("onNotificationClicked", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V", "GetOnNotificationClicked_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler:Com.Telvilin.Sdk.Injector.Callback.INotificationListenerInvoker, CyneDex")]
		void OnNotificationClicked (NotificationInfo p0);

		[Register ("onNotificationDismissed", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler:Com.Telvilin.Sdk.Injector.Callback.INotificationListenerInvoker, CyneDex")]
		void OnNotificationDismissed (NotificationInfo p0);

		[Register ("onNotificationReceived", "(Lcom/telvilin/sdk/injector/callback/model/NotificationInfo;)V", "GetOnNotificationReceived_Lcom_telvilin_sdk_injector_callback_model_NotificationInfo_Handler:Com.Telvilin.Sdk.Injector.Callback.INotificationListenerInvoker, CyneDex")]
		void OnNotificationReceived (NotificationInfo p0);
	}
}
