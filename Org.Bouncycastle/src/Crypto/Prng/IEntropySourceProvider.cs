/*
 * Binds a Java factory interface that turns an int into an IEntropySource.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Prng
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/prng/EntropySourceProvider", "", "Org.Bouncycastle.Crypto.Prng.IEntropySourceProviderInvoker")]
	public interface IEntropySourceProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// A returned Java object is wrapped through IEntropySourceInvoker, which is named on that
		/// interface's attribute.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(I)Lorg/bouncycastle/crypto/prng/EntropySource;", "GetGet_IHandler:Org.Bouncycastle.Crypto.Prng.IEntropySourceProviderInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.Prng.IEntropySource Get (int p0);
	}
}
