/*
 * Binds a Java DRBG interface with a block size, a generate call and a reseed call.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Prng.Drbg
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/prng/drbg/SP80090DRBG", "", "Org.Bouncycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker")]
	public interface ISP80090DRBG : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		int BlockSize {
			[global::Android.Runtime.Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:Org.Bouncycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// Signature ([B[BZ)I: two byte arrays, a Java boolean surfaced as bool, and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("generate", "([B[BZ)I", "GetGenerate_arrayBarrayBZHandler:Org.Bouncycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, BouncyCastleProviderLibraryBindings")]
		int Generate (byte[] p0, byte[] p1, bool p2);

		/// <summary>
		/// Signature ([B)V: it takes bytes and returns nothing, so reseeding gives no status value
		/// and a failure can only surface as an exception.
		/// </summary>
		[global::Android.Runtime.Register ("reseed", "([B)V", "GetReseed_arrayBHandler:Org.Bouncycastle.Crypto.Prng.Drbg.ISP80090DRBGInvoker, BouncyCastleProviderLibraryBindings")]
		void Reseed (byte[] p0);
	}
}
