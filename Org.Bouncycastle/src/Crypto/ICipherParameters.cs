using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='CipherParameters']"
	[Register ("org/bouncycastle/crypto/CipherParameters", "", "Org.Bouncycastle.Crypto.ICipherParametersInvoker")]
	public partial interface ICipherParameters : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
