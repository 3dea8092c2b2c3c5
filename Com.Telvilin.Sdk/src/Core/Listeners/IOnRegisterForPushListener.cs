using Android.Runtime;

namespace Com.Telvilin.Sdk.Core.Listeners
{
	/// <java-name>
	/// com/telvilin/sdk/core/listeners/OnRegisterForPushListener
	/// </java-name>
	[global::Android.Runtime.Register("com/telvilin/sdk/core/listeners/OnRegisterForPushListener", "", "Com.Telvilin.Sdk.Core.Listeners.IOnRegisterForPushListenerInvoker")]
	public interface IOnRegisterForPushListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// <para>update the push token</para>
		/// </summary>
		/// <java-name>
		/// onRegisterForPushRequired
		/// </java-name>
		[global::Android.Runtime.Register("onRegisterForPushRequired", "()V", "GetOnRegisterForPushRequiredHandler:Com.Telvilin.Sdk.Core.Listeners.IOnRegisterForPushListenerInvoker, CyneDex")]
		void OnRegisterForPushRequired();

	}
}
