/*
 * Binds a Java EC decryptor interface so that managed and Java implementations share one contract.
 * Calls on a Java-backed object go through the invoker type named in each attribute.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.EC
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/ec/ECDecryptor", "", "Org.Bouncycastle.Crypto.EC.IECDecryptorInvoker")]
	public interface IECDecryptor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Maps Java decrypt, which takes an ECPair and returns an ECPoint. The JNI name and
		/// signature must match the Java method exactly, or the method lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("decrypt", "(Lorg/bouncycastle/crypto/ec/ECPair;)Lorg/bouncycastle/math/ec/ECPoint;", "GetDecrypt_Lorg_bouncycastle_crypto_ec_ECPair_Handler:Org.Bouncycastle.Crypto.EC.IECDecryptorInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Math.EC.ECPoint Decrypt (global::Org.Bouncycastle.Crypto.EC.ECPair p0);

		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.EC.IECDecryptorInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0);
	}
}
