/*
 * Binds a Java EC encryptor interface with a parameters call and a call that turns an ECPoint into
 * an ECPair, dispatched through the invoker named in the attributes.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.EC
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/ec/ECEncryptor", "", "Org.Bouncycastle.Crypto.EC.IECEncryptorInvoker")]
	public interface IECEncryptor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (ECPoint)ECPair is the reverse of the decryptor's decrypt, so the two
		/// interfaces pass the same pair and point types in opposite directions.
		/// </summary>
		[global::Android.Runtime.Register ("encrypt", "(Lorg/bouncycastle/math/ec/ECPoint;)Lorg/bouncycastle/crypto/ec/ECPair;", "GetEncrypt_Lorg_bouncycastle_math_ec_ECPoint_Handler:Org.Bouncycastle.Crypto.EC.IECEncryptorInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.EC.ECPair Encrypt (global::Org.Bouncycastle.Math.EC.ECPoint p0);

		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.EC.IECEncryptorInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0);
	}
}
