/*
 * Declares the managed contract for org/bouncycastle/crypto/tls/TlsSigner; calls on a Java object
 * that implements it go through the invoker class named in the Register attribute. Most operations
 * come in pairs, where one form also takes a SignatureAndHashAlgorithm as its first argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsSigner']"
	[Register ("org/bouncycastle/crypto/tls/TlsSigner", "", "Org.Bouncycastle.Crypto.Tls.ITlsSignerInvoker")]
	public partial interface ITlsSigner : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
		/// <summary>
		/// Both CreateSigner overloads and both CreateVerifyer overloads take the key as an
		/// AsymmetricKeyParameter and return an ISigner.
		/// </summary>
		global::Org.Bouncycastle.Crypto.ISigner CreateSigner (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
		global::Org.Bouncycastle.Crypto.ISigner CreateSigner (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1);
		global::Org.Bouncycastle.Crypto.ISigner CreateVerifyer (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
		global::Org.Bouncycastle.Crypto.ISigner CreateVerifyer (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1);
		byte[] GenerateRawSignature (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0, byte[] p1);
		byte[] GenerateRawSignature (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1, byte[] p2);
		void Init (global::Org.Bouncycastle.Crypto.Tls.ITlsContext p0);
		bool IsValidPublicKey (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
		/// <summary>
		/// Unlike GenerateRawSignature, these take byte arrays on both sides of the key, so the
		/// argument order differs between the two families.
		/// </summary>
		bool VerifyRawSignature (byte[] p0, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p1, byte[] p2);
		bool VerifyRawSignature (global::Org.Bouncycastle.Crypto.Tls.SignatureAndHashAlgorithm p0, byte[] p1, global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p2, byte[] p3);
	}
}
