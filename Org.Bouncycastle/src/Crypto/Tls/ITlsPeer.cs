using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsPeer']"
	[Register ("org/bouncycastle/crypto/tls/TlsPeer", "", "Org.Bouncycastle.Crypto.Tls.ITlsPeerInvoker")]
	public partial interface ITlsPeer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
