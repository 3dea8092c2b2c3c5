/*
 * Exposes a Java listener interface to C# so a managed class can implement its single callback,
 * which takes no arguments and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Listeners
{
	[Register ("com/telvilin/sdk/core/listeners/TelvilinListener", "", "Com.Telvilin.Sdk.Core.Listeners.ITelvilinListenerInvoker")]
	public interface ITelvilinListener : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("onInitializationCompleted", "()V", "GetOnInitializationCompletedHandler:Com.Telvilin.Sdk.Core.Listeners.ITelvilinListenerInvoker, CyneDex")]
		void OnInitializationCompleted ();
	}
}
