using System;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Injector.Net.Exception {

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/exception/Validable", "", "Com.Telvilin.Sdk.Injector.Net.Exception.IValidableInvoker")]
	public partial interface IValidable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Returns nothing, so a failed check can surface only as a thrown exception or a side
		/// effect.
		/// </summary>
		[global::Android.Runtime.Register ("validate", "()V", "GetValidateHandler:Com.Telvilin.Sdk.Injector.Net.Exception.IValidableInvoker, TelvilinAndroidLibraryBindings")]
		void Validate ();

	}
}
