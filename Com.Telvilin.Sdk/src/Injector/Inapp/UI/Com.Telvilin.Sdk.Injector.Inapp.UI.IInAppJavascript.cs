/*
 * Binds two Java interfaces: InAppJavascript, whose members take only nullable strings and return
 * nothing, and IWebViewListener, which has one no-argument callback. Each Register attribute ties
 * the C# method to its Java name and JNI signature. It also names the invoker connector that
 * dispatches Java calls to managed implementations.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Inapp.UI {

	/// <java-name>
	/// com/telvilin/sdk/injector/inapp/ui/InAppJavascript
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/ui/InAppJavascript", "", "Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker")]
	public partial interface IInAppJavascript : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// No arguments, unlike CloseAndTrigger, which takes three strings.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker, TelvilinAndroidLibraryBindings")]
		void Close ();

		/// <summary>
		/// Three string parameters in a fixed order set by the JNI signature; TrackCustomEvent has
		/// the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("closeAndTrigger", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCloseAndTrigger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker, TelvilinAndroidLibraryBindings")]
		void CloseAndTrigger (string? p0, string? p1, string? p2);

		/// <summary>
		/// Two nullable strings, mapped to java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("handleCustomAction", "(Ljava/lang/String;Ljava/lang/String;)V", "GetHandleCustomAction_Ljava_lang_String_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker, TelvilinAndroidLibraryBindings")]
		void HandleCustomAction (string? p0, string? p1);

		/// <summary>
		/// OpenDeepLink and OpenUrl each take one nullable string and map to the Java methods
		/// openDeepLink and openUrl.
		/// </summary>
		[global::Android.Runtime.Register ("openDeepLink", "(Ljava/lang/String;)V", "GetOpenDeepLink_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker, TelvilinAndroidLibraryBindings")]
		void OpenDeepLink (string? p0);

		[global::Android.Runtime.Register ("openUrl", "(Ljava/lang/String;)V", "GetOpenUrl_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker, TelvilinAndroidLibraryBindings")]
		void OpenUrl (string? p0);

		/// <summary>
		/// Same three-string signature as CloseAndTrigger but a different Java method name.
		/// </summary>
		[global::Android.Runtime.Register ("trackCustomEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetTrackCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Inapp.UI.IInAppJavascriptInvoker, TelvilinAndroidLibraryBindings")]
		void TrackCustomEvent (string? p0, string? p1, string? p2);

	}

	/// <java-name>
	/// com/telvilin/sdk/injector/inapp/ui/IWebViewListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/ui/IWebViewListener", "", "Com.Telvilin.Sdk.Injector.Inapp.UI.IWebViewListenerInvoker")]
	public partial interface IWebViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.Register ("onWindowDetached", "()V", "GetOnWindowDetachedHandler:Com.Telvilin.Sdk.Injector.Inapp.UI.IWebViewListenerInvoker, TelvilinAndroidLibraryBindings")]
		void OnWindowDetached ();

	}
}
