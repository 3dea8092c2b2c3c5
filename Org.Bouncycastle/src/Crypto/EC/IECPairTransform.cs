/*
 * Binds a Java interface that is set up with cipher parameters and maps one ECPair to another; the
 * factor transform interface builds on it.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.EC
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/ec/ECPairTransform", "", "Org.Bouncycastle.Crypto.EC.IECPairTransformInvoker")]
	public interface IECPairTransform : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The connector names IECPairTransformInvoker, not the encryptor's or decryptor's invoker,
		/// even though the Java name and signature match theirs.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_Lorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.EC.IECPairTransformInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.ICipherParameters p0);

		/// <summary>
		/// Input and output are both ECPair, so the result of one call can be passed straight into
		/// the next.
		/// </summary>
		[global::Android.Runtime.Register ("transform", "(Lorg/bouncycastle/crypto/ec/ECPair;)Lorg/bouncycastle/crypto/ec/ECPair;", "GetTransform_Lorg_bouncycastle_crypto_ec_ECPair_Handler:Org.Bouncycastle.Crypto.EC.IECPairTransformInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.EC.ECPair Transform (global::Org.Bouncycastle.Crypto.EC.ECPair p0);
	}
}
