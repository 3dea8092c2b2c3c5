/*
 * Binds the Java IInAppOperationsManager interface, which covers campaign checks, a shown-campaign
 * flag, listener registration and a test display. Several members take or return java.lang.Boolean
 * rather than bool. The value is therefore a boxed Java object and, where marked nullable, may be
 * null.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Inapp {

	/// <java-name>
	/// com/telvilin/sdk/injector/inapp/IInAppOperationsManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/IInAppOperationsManager", "", "Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker")]
	public partial interface IInAppOperationsManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The argument is a nullable boxed Java Boolean, so null is a third possible value besides
		/// true and false.
		/// </summary>
		[global::Android.Runtime.Register ("checkAvailableInApps", "(Ljava/lang/Boolean;)V", "GetCheckAvailableInApps_Ljava_lang_Boolean_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		void CheckAvailableInApps (global::Java.Lang.Boolean? p0);

		/// <summary>
		/// Takes a non-nullable Event from the com.telvilin.sdk.event package.
		/// </summary>
		[global::Android.Runtime.Register ("checkMatchingCampaigns", "(Lcom/telvilin/sdk/event/Event;)V", "GetCheckMatchingCampaigns_Lcom_telvilin_sdk_event_Event_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		void CheckMatchingCampaigns (global::Com.Telvilin.Sdk.Event.Event p0);

		/// <summary>
		/// Returns a boxed Java Boolean declared non-nullable; read its value with BooleanValue().
		/// </summary>
		[global::Android.Runtime.Register ("isCampaignShown", "()Ljava/lang/Boolean;", "GetIsCampaignShownHandler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		global::Java.Lang.Boolean IsCampaignShown ();

		[global::Android.Runtime.Register ("registerInAppListener", "(Lcom/telvilin/sdk/injector/inapp/OnInAppListener;)V", "GetRegisterInAppListener_Lcom_telvilin_sdk_injector_inapp_OnInAppListener_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		void RegisterInAppListener (global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener p0);

		/// <summary>
		/// Takes no argument, so it does not name which listener registered through
		/// RegisterInAppListener is removed.
		/// </summary>
		[global::Android.Runtime.Register ("removeInAppListener", "()V", "GetRemoveInAppListenerHandler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		void RemoveInAppListener ();

		/// <summary>
		/// Setter counterpart to IsCampaignShown, but its argument is nullable while that getter's
		/// result is not.
		/// </summary>
		[global::Android.Runtime.Register ("setCampaignIsShown", "(Ljava/lang/Boolean;)V", "GetSetCampaignIsShown_Ljava_lang_Boolean_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		void SetCampaignIsShown (global::Java.Lang.Boolean? p0);

		/// <summary>
		/// Both string arguments are nullable and map to java.lang.String in the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("showTestInApp", "(Ljava/lang/String;Ljava/lang/String;)V", "GetShowTestInApp_Ljava_lang_String_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.IInAppOperationsManagerInvoker, TelvilinAndroidLibraryBindings")]
		void ShowTestInApp (string? p0, string? p1);

	}
}
