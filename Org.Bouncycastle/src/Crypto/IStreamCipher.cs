/*
 * Binds a Java stream cipher interface with a setup call, bulk and single-byte processing, and a
 * reset.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/StreamCipher", "", "Org.Bouncycastle.Crypto.IStreamCipherInvoker")]
	public interface IStreamCipher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature (ZL...;)V: the Java boolean arrives as p0 and the parameters as p1.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(ZLorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IStreamCipherInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (bool p0, global::Org.Bouncycastle.Crypto.ICipherParameters p1);

		/// <summary>
		/// Signature ([BII[BI)I: input array p0 with ints p1 and p2, output array p3 with int p4,
		/// and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("processBytes", "([BII[BI)I", "GetProcessBytes_arrayBIIarrayBIHandler:Org.Bouncycastle.Crypto.IStreamCipherInvoker, BouncyCastleProviderLibraryBindings")]
		int ProcessBytes (byte[] p0, int p1, int p2, byte[] p3, int p4);

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Org.Bouncycastle.Crypto.IStreamCipherInvoker, BouncyCastleProviderLibraryBindings")]
		void Reset ();

		/// <summary>
		/// A Java byte is signed, so both argument and result are sbyte; the byte value 0xF0 must
		/// be cast and becomes -16.
		/// </summary>
		[global::Android.Runtime.Register ("returnByte", "(B)B", "GetReturnByte_BHandler:Org.Bouncycastle.Crypto.IStreamCipherInvoker, BouncyCastleProviderLibraryBindings")]
		sbyte ReturnByte (sbyte p0);
	}
}
