/*
 * Exposes a Java in-app message listener interface to C#, through which Java passes
 * InAppMessageData to seven managed callbacks. Two of them hand a value back to Java: one returns
 * a map of context values and the other returns a boolean. The rest return nothing. OnCustomAction
 * also receives a string and a map along with the message data.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp
{
	[Register ("com/telvilin/sdk/injector/inapp/IInAppListener", "", "Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker")]
	public interface IInAppListener : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Java declares a java.util.HashMap return, and the binding presents it as
		/// IDictionary&lt;string, Java.Lang.Object&gt;, so the values must be Java objects rather
		/// than plain managed types.
		/// </summary>
		[Register ("onContextFromAppRequired", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Ljava/util/HashMap;", "GetOnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		IDictionary<string, Java.Lang.Object> OnContextFromAppRequired (InAppMessageData p0);

		/// <summary>
		/// Arguments arrive in JNI order: a string, then a HashMap surfaced as a dictionary, then
		/// the message data.
		/// </summary>
		[Register ("onCustomAction", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		void OnCustomAction (string p0, IDictionary<string, Java.Lang.Object> p1, InAppMessageData p2);

		[Register ("onDismissed", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		void OnDismissed (InAppMessageData p0);

		[Register ("onHandledOpenDeepLink", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		void OnHandledOpenDeepLink (InAppMessageData p0);

		[Register ("onHandledOpenUrl", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		void OnHandledOpenUrl (InAppMessageData p0);

		[Register ("onShown", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		void OnShown (InAppMessageData p0);

		/// <summary>
		/// The JNI return code Z is a Java boolean, which is mapped here to a C# bool.
		/// </summary>
		[Register ("shouldShow", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Z", "GetShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerInvoker, CyneDex")]
		bool ShouldShow (InAppMessageData p0);
	}
}
