using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsServerContext']"
	[Register ("org/bouncycastle/crypto/tls/TlsServerContext", "", "Org.Bouncycastle.Crypto.Tls.ITlsServerContextInvoker")]
	public partial interface ITlsServerContext : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
