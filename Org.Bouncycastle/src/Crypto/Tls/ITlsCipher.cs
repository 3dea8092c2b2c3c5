/*
 * Binds a Java TLS cipher interface with paired encode and decode calls over an array and two
 * ints, plus a plaintext limit query.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsCipher", "", "Org.Bouncycastle.Crypto.Tls.ITlsCipherInvoker")]
	public interface ITlsCipher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature (JS[BII)[B: Java long p0, Java short p1, then array p2 with ints p3 and p4.
		/// EncodePlaintext below has the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("decodeCiphertext", "(JS[BII)[B", "GetDecodeCiphertext_JSarrayBIIHandler:Org.Bouncycastle.Crypto.Tls.ITlsCipherInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] DecodeCiphertext (long p0, short p1, byte[] p2, int p3, int p4);

		[global::Android.Runtime.Register ("encodePlaintext", "(JS[BII)[B", "GetEncodePlaintext_JSarrayBIIHandler:Org.Bouncycastle.Crypto.Tls.ITlsCipherInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] EncodePlaintext (long p0, short p1, byte[] p2, int p3, int p4);

		/// <summary>
		/// Signature (I)I: one int in, one int out.
		/// </summary>
		[global::Android.Runtime.Register ("getPlaintextLimit", "(I)I", "GetGetPlaintextLimit_IHandler:Org.Bouncycastle.Crypto.Tls.ITlsCipherInvoker, BouncyCastleProviderLibraryBindings")]
		int GetPlaintextLimit (int p0);
	}
}
