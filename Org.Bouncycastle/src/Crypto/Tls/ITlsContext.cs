using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsContext']"
	[Register ("org/bouncycastle/crypto/tls/TlsContext", "", "Org.Bouncycastle.Crypto.Tls.ITlsContextInvoker")]
	public partial interface ITlsContext : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
