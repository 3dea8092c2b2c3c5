using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.util']/interface[@name='Selector']"
	[Register ("org/bouncycastle/util/Selector", "", "Org.Bouncycastle.Util.ISelectorInvoker")]
	public partial interface ISelector : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
