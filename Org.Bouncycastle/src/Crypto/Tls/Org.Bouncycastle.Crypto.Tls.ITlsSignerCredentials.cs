using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	/// <summary>
	/// <para>Base interface for TLS authentication credentials that can be used to generate signatures, e.g. for<br></br>client and server authentication.<br></br></para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/crypto/tls/TlsSignerCredentials
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsSignerCredentials", "", "Org.Bouncycastle.Crypto.Tls.ITlsSignerCredentialsInvoker")]
	public interface ITlsSignerCredentials : global::Org.Bouncycastle.Crypto.Tls.ITlsCredentials, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// <para>Raw signature algorithm. </para>
		/// </summary>
		/// <returns>
		/// <para>a SignatureAndHashAlgorithm if TLS 1.2+ is in use, null otherwise. </para>
		/// </returns>
		/// <java-name>
		/// getSignatureAndHashAlgorithm
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm SignatureAndHashAlgorithm {
			// Getter only. Because the value is null below TLS 1.2, callers must check for null
			// before reading the hash or signature parts.
			[global::Android.Runtime.Register ("getSignatureAndHashAlgorithm", "()Lorg/bouncycastle/crypto/tls/SignatureAndHashAlgorithm;", "GetGetSignatureAndHashAlgorithmHandler:Org.Bouncycastle.Crypto.Tls.ITlsSignerCredentialsInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Calculate the Certificate Verify data.</para>
		/// </summary>
		/// <returns>
		/// <para>a byte array of the certificate verify data (CV = hash(handshake_messages)). </para>
		/// </returns>
		/// <java-name>
		/// generateCertificateSignature
		/// </java-name>
		[global::Android.Runtime.Register ("generateCertificateSignature", "([B)[B", "GetGenerateCertificateSignature_arrayBHandler:Org.Bouncycastle.Crypto.Tls.ITlsSignerCredentialsInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GenerateCertificateSignature (byte[] p0);

	}
}
