/*
 * Binds a Java listener interface with a single callback, onEventAddedWorkFinished, which takes no
 * arguments and returns nothing. Java calls reach a managed implementation through the connector
 * named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Inapp.Workmanager {

	/// <java-name>
	/// com/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/workmanager/IInAppEventBufferListener", "", "Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerInvoker")]
	public partial interface IInAppEventBufferListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.Register ("onEventAddedWorkFinished", "()V", "GetOnEventAddedWorkFinishedHandler:Com.Telvilin.Sdk.Injector.Inapp.Workmanager.IInAppEventBufferListenerInvoker, TelvilinAndroidLibraryBindings")]
		void OnEventAddedWorkFinished ();

	}
}
