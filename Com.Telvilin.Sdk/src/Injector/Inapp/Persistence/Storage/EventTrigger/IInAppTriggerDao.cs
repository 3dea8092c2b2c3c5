using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/interface[@name='InAppTriggerDao']"
	[Register ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTriggerDao", "", "Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger.IInAppTriggerDaoInvoker")]
	public partial interface IInAppTriggerDao : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
