using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Definitions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.definitions']/interface[@name='InAppDefinitionDao']"
	[Register ("com/telvilin/sdk/injector/inapp/persistence/storage/definitions/InAppDefinitionDao", "", "Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Definitions.IInAppDefinitionDaoInvoker")]
	public partial interface IInAppDefinitionDao : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
