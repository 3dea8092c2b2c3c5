/*
 * Binds a Java listener with two callbacks that each receive an InjectorSource and a nullable
 * string and return a boolean to the Java caller.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Callback {

	/// <summary>
	/// <para>Provides access to deeplink and url handling</para>
	/// </summary>
	/// <java-name>
	/// com/telvilin/sdk/injector/callback/OnInjectorListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/callback/OnInjectorListener", "", "Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerInvoker")]
	public partial interface IOnInjectorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature ends in Z, so the bool returned here goes back to Java as a primitive
		/// boolean; the InjectorSource argument is non-nullable.
		/// </summary>
		[global::Android.Runtime.Register ("onDeepLink", "(Lcom/telvilin/sdk/injector/callback/InjectorSource;Ljava/lang/String;)Z", "GetOnDeepLink_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerInvoker, TelvilinAndroidLibraryBindings")]
		bool OnDeepLink (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource p0, string? p1);

		/// <summary>
		/// Same parameter and return shape as OnDeepLink, mapped to the Java method onOpenUrl.
		/// </summary>
		[global::Android.Runtime.Register ("onOpenUrl", "(Lcom/telvilin/sdk/injector/callback/InjectorSource;Ljava/lang/String;)Z", "GetOnOpenUrl_Lcom_telvilin_sdk_injector_callback_InjectorSource_Ljava_lang_String_Handler:Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerInvoker, TelvilinAndroidLibraryBindings")]
		bool OnOpenUrl (global::Com.Telvilin.Sdk.Injector.Callback.InjectorSource p0, string? p1);

	}
}
