using Android.Runtime;

namespace Com.Telvilin.Sdk.Core.Listeners
{
	/// <java-name>
	/// com/telvilin/sdk/core/listeners/OnLocationUpdateListener
	/// </java-name>
	[global::Android.Runtime.Register("com/telvilin/sdk/core/listeners/OnLocationUpdateListener", "", "Com.Telvilin.Sdk.Core.Listeners.IOnLocationUpdateListenerInvoker")]
	public interface IOnLocationUpdateListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// onLocationUpdateRequired
		/// </java-name>
		[global::Android.Runtime.Register("onLocationUpdateRequired", "()V", "GetOnLocationUpdateRequiredHandler:Com.Telvilin.Sdk.Core.Listeners.IOnLocationUpdateListenerInvoker, CyneDex")]
		void OnLocationUpdateRequired();

	}
}
