using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsClientContext']"
	[Register ("org/bouncycastle/crypto/tls/TlsClientContext", "", "Org.Bouncycastle.Crypto.Tls.ITlsClientContextInvoker")]
	public partial interface ITlsClientContext : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
