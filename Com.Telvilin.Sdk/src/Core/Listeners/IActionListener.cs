using Android.Runtime;

namespace Com.Telvilin.Sdk.Core.Listeners
{
	/// <summary>
	/// <para>An interface that features callbacks on an action success </para>
	/// </summary>
	[global::Android.Runtime.Register("com/telvilin/sdk/core/listeners/ActionListener", "", "Com.Telvilin.Sdk.Core.Listeners.IActionListenerInvoker")]
	public interface IActionListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// <para>on action success </para>
		/// </summary>
		[global::Android.Runtime.Register("onAction", "()V", "GetOnActionHandler:Com.Telvilin.Sdk.Core.Listeners.IActionListenerInvoker, CyneDex")]
		void OnAction();

	}
}
