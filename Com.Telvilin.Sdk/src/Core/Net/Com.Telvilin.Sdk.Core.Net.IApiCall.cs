/*
 * Binds two Java interfaces, IApiCall and IDataApiCall, so managed code can call Java objects that
 * implement them and Java can call managed implementations. Each Register attribute pairs a C#
 * member with a Java method name and JNI signature. It also names the connector method on the
 * invoker type that links the two sides. Both interfaces declare a Java type parameter T, yet the
 * C# members are not generic, so typed data crosses only as Java listener objects. The two
 * interfaces differ in the listener types Execute accepts and in returning BasicApiCall versus
 * BasicDataApiCall.
 */
using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Core.Net {

	/// <java-name>
	/// com/telvilin/sdk/core/net/IApiCall
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/net/IApiCall", "", "Com.Telvilin.Sdk.Core.Net.IApiCallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IApiCall : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Signature ()V: no arguments and no return value on the Java side.
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Telvilin.Sdk.Core.Net.IApiCallInvoker, TelvilinAndroidLibraryBindings")]
		void Cancel ();

		// The JNI signature returns a BasicApiCall, which the C# side exposes as nullable, so
		// callers must check for null before using the result.
		[global::Android.Runtime.Register ("doFinally", "(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicApiCall;", "GetDoFinally_Lcom_telvilin_sdk_core_listeners_ActionListener_Handler:Com.Telvilin.Sdk.Core.Net.IApiCallInvoker, TelvilinAndroidLibraryBindings")]
		global::Com.Telvilin.Sdk.Core.Net.BasicApiCall? DoFinally (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0);

		// Takes an ActionListener first and a DataActionListener second; the argument order is
		// fixed by the JNI signature.
		[global::Android.Runtime.Register ("execute", "(Lcom/telvilin/sdk/core/listeners/ActionListener;Lcom/telvilin/sdk/core/listeners/DataActionListener;)V", "GetExecute_Lcom_telvilin_sdk_core_listeners_ActionListener_Lcom_telvilin_sdk_core_listeners_DataActionListener_Handler:Com.Telvilin.Sdk.Core.Net.IApiCallInvoker, TelvilinAndroidLibraryBindings")]
		void Execute (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0, global::Com.Telvilin.Sdk.Core.Listeners.IDataActionListener? p1);

		[global::Android.Runtime.Register ("onSubscribe", "(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicApiCall;", "GetOnSubscribe_Lcom_telvilin_sdk_core_listeners_ActionListener_Handler:Com.Telvilin.Sdk.Core.Net.IApiCallInvoker, TelvilinAndroidLibraryBindings")]
		global::Com.Telvilin.Sdk.Core.Net.BasicApiCall? OnSubscribe (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0);

	}

	/// <java-name>
	/// com/telvilin/sdk/core/net/IDataApiCall
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/net/IDataApiCall", "", "Com.Telvilin.Sdk.Core.Net.IDataApiCallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IDataApiCall : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Telvilin.Sdk.Core.Net.IDataApiCallInvoker, TelvilinAndroidLibraryBindings")]
		void Cancel ();

		// Same Java method name as IApiCall.DoFinally, but this signature returns
		// BasicDataApiCall, so the two are separate bindings.
		[global::Android.Runtime.Register ("doFinally", "(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicDataApiCall;", "GetDoFinally_Lcom_telvilin_sdk_core_listeners_ActionListener_Handler:Com.Telvilin.Sdk.Core.Net.IDataApiCallInvoker, TelvilinAndroidLibraryBindings")]
		global::Com.Telvilin.Sdk.Core.Net.BasicDataApiCall? DoFinally (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0);

		// Unlike IApiCall.Execute, both parameters here are DataActionListener.
		[global::Android.Runtime.Register ("execute", "(Lcom/telvilin/sdk/core/listeners/DataActionListener;Lcom/telvilin/sdk/core/listeners/DataActionListener;)V", "GetExecute_Lcom_telvilin_sdk_core_listeners_DataActionListener_Lcom_telvilin_sdk_core_listeners_DataActionListener_Handler:Com.Telvilin.Sdk.Core.Net.IDataApiCallInvoker, TelvilinAndroidLibraryBindings")]
		void Execute (global::Com.Telvilin.Sdk.Core.Listeners.IDataActionListener? p0, global::Com.Telvilin.Sdk.Core.Listeners.IDataActionListener? p1);

		// Takes an ActionListener, not a DataActionListener, even on the data variant.
		[global::Android.Runtime.Register ("onSubscribe", "(Lcom/telvilin/sdk/core/listeners/ActionListener;)Lcom/telvilin/sdk/core/net/BasicDataApiCall;", "GetOnSubscribe_Lcom_telvilin_sdk_core_listeners_ActionListener_Handler:Com.Telvilin.Sdk.Core.Net.IDataApiCallInvoker, TelvilinAndroidLibraryBindings")]
		global::Com.Telvilin.Sdk.Core.Net.BasicDataApiCall? OnSubscribe (global::Com.Telvilin.Sdk.Core.Listeners.IActionListener? p0);

	}
}
