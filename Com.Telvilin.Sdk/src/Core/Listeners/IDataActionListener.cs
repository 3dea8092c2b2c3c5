using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Core.Listeners
{
	/// <summary>
	/// <para>An interface that features callbacks on an action success  </para>
	/// </summary>
	/// <java-name>
	/// com/telvilin/sdk/core/listeners/DataActionListener
	/// </java-name>
	[global::Android.Runtime.Register("com/telvilin/sdk/core/listeners/DataActionListener", "", "Com.Telvilin.Sdk.Core.Listeners.IDataActionListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new[] { "T" })]
    public interface IDataActionListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// <para>on action success</para>
		/// </summary>
		/// <java-name>
		/// onDataAction
		/// </java-name>
		[global::Android.Runtime.Register("onDataAction", "(Ljava/lang/Object;)V", "GetOnDataAction_Ljava_lang_Object_Handler:Com.Telvilin.Sdk.Core.Listeners.IDataActionListenerInvoker, CyneDex")]
		void OnDataAction(global::Java.Lang.Object p0);

	}
}
