using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.util']/interface[@name='Store']"
	[Register ("org/bouncycastle/util/Store", "", "Org.Bouncycastle.Util.IStoreInvoker")]
	public partial interface IStore : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
