using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsKeyExchange']"
	[Register ("org/bouncycastle/crypto/tls/TlsKeyExchange", "", "Org.Bouncycastle.Crypto.Tls.ITlsKeyExchangeInvoker")]
	public partial interface ITlsKeyExchange : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
