using Android.Runtime;

namespace Com.Telvilin.Sdk.Client.Model.Listener
{
	/// <summary>
	/// <para>An interface that features callbacks on signing in and signing out events  </para>
	/// </summary>
	/// <java-name>
	/// com/telvilin/sdk/client/model/listener/IClientStateChangeListener
	/// </java-name>
	[global::Android.Runtime.Register("com/telvilin/sdk/client/model/listener/IClientStateChangeListener", "", "Com.Telvilin.Sdk.Client.Model.Listener.IClientStateChangeListenerInvoker")]
	public interface IClientStateChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// <para>Called when a client is successfully signed in</para>
		/// </summary>
		/// <java-name>
		/// onClientSignedIn
		/// </java-name>
		[global::Android.Runtime.Register("onClientSignedIn", "()V", "GetOnClientSignedInHandler:Com.Telvilin.Sdk.Client.Model.Listener.IClientStateChangeListenerInvoker, CyneDex")]
		void OnClientSignedIn();

		/// <summary>
		/// <para>Called when a current client end session with a given reason</para>
		/// </summary>
		/// <java-name>
		/// onClientSignedOut
		/// </java-name>
		[global::Android.Runtime.Register("onClientSignedOut", "(Lcom/telvilin/sdk/core/types/enums/ClientSessionEndReason;)V", "GetOnClientSignedOut_Lcom_telvilin_sdk_core_types_enums_ClientSessionEndReason_Handler:Com.Telvilin.Sdk.Client.Model.Listener.IClientStateChangeListenerInvoker, CyneDex")]
		void OnClientSignedOut(global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSessionEndReason p0);

	}
}
