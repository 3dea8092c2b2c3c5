using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.service']/interface[@name='InAppWebService']"
	[Register ("com/telvilin/sdk/injector/inapp/net/service/InAppWebService", "", "Com.Telvilin.Sdk.Injector.Inapp.Net.Service.IInAppWebServiceInvoker")]
	public partial interface IInAppWebService : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
