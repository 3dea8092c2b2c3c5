/*
 * Extends the ITlsCredentials binding with one call that takes an AsymmetricKeyParameter and
 * returns bytes.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsAgreementCredentials", "", "Org.Bouncycastle.Crypto.Tls.ITlsAgreementCredentialsInvoker")]
	public interface ITlsAgreementCredentials : global::Org.Bouncycastle.Crypto.Tls.ITlsCredentials, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature names org.bouncycastle.crypto.params.AsymmetricKeyParameter, so the
		/// managed Params.AsymmetricKeyParameter must bind that exact class.
		/// </summary>
		[global::Android.Runtime.Register ("generateAgreement", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGenerateAgreement_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Bouncycastle.Crypto.Tls.ITlsAgreementCredentialsInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GenerateAgreement (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
	}
}
