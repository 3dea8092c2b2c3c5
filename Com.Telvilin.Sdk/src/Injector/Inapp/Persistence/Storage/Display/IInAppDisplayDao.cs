using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/interface[@name='InAppDisplayDao']"
	[Register ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplayDao", "", "Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.IInAppDisplayDaoInvoker")]
	public partial interface IInAppDisplayDao : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
