using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto']/interface[@name='DerivationParameters']"
	[Register ("org/bouncycastle/crypto/DerivationParameters", "", "Org.Bouncycastle.Crypto.IDerivationParametersInvoker")]
	public partial interface IDerivationParameters : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
	}
}
