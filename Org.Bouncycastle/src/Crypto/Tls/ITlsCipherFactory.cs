/*
 * Binds a Java factory interface that builds an ITlsCipher from an ITlsContext and two ints.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsCipherFactory", "", "Org.Bouncycastle.Crypto.Tls.ITlsCipherFactoryInvoker")]
	public interface ITlsCipherFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature (TlsContext, int, int) returning TlsCipher; a Java result is wrapped through
		/// ITlsCipherInvoker before it reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("createCipher", "(Lorg/bouncycastle/crypto/tls/TlsContext;II)Lorg/bouncycastle/crypto/tls/TlsCipher;", "GetCreateCipher_Lorg_bouncycastle_crypto_tls_TlsContext_IIHandler:Org.Bouncycastle.Crypto.Tls.ITlsCipherFactoryInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.Tls.ITlsCipher CreateCipher (global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0, int p1, int p2);
	}
}
