/*
 * Binds a Java TLS authentication interface: one call receives a Certificate, and another maps a
 * CertificateRequest to credentials.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsAuthentication", "", "Org.Bouncycastle.Crypto.Tls.ITlsAuthenticationInvoker")]
	public interface ITlsAuthentication : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Returns ITlsCredentials; a Java result is wrapped through that interface's invoker, so a
		/// managed caller gets the interface type.
		/// </summary>
		[global::Android.Runtime.Register ("getClientCredentials", "(Lorg/bouncycastle/crypto/tls/CertificateRequest;)Lorg/bouncycastle/crypto/tls/TlsCredentials;", "GetGetClientCredentials_Lorg_bouncycastle_crypto_tls_CertificateRequest_Handler:Org.Bouncycastle.Crypto.Tls.ITlsAuthenticationInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.Tls.ITlsCredentials GetClientCredentials (global::Org.Bouncycastle.Crypto.Tls.CertificateRequest p0);

		/// <summary>
		/// Signature (Certificate)V returns nothing, so an implementation must keep the certificate
		/// or act on it itself.
		/// </summary>
		[global::Android.Runtime.Register ("notifyServerCertificate", "(Lorg/bouncycastle/crypto/tls/Certificate;)V", "GetNotifyServerCertificate_Lorg_bouncycastle_crypto_tls_Certificate_Handler:Org.Bouncycastle.Crypto.Tls.ITlsAuthenticationInvoker, BouncyCastleProviderLibraryBindings")]
		void NotifyServerCertificate (global::Org.Bouncycastle.Crypto.Tls.Certificate p0);
	}
}
