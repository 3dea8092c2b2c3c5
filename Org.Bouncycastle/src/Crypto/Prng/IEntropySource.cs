/*
 * Binds a Java entropy source interface that reports a flag, a size and a byte array.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Prng
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/prng/EntropySource", "", "Org.Bouncycastle.Crypto.Prng.IEntropySourceInvoker")]
	public interface IEntropySource : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		bool IsPredictionResistant {
			[global::Android.Runtime.Register ("isPredictionResistant", "()Z", "GetIsPredictionResistantHandler:Org.Bouncycastle.Crypto.Prng.IEntropySourceInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// Stays a method rather than a property because the Java name has no get or is prefix.
		/// </summary>
		[global::Android.Runtime.Register ("entropySize", "()I", "GetEntropySizeHandler:Org.Bouncycastle.Crypto.Prng.IEntropySourceInvoker, BouncyCastleProviderLibraryBindings")]
		int EntropySize ();

		/// <summary>
		/// Signature ()[B: no input, and a byte array out.
		/// </summary>
		[global::Android.Runtime.Register ("getEntropy", "()[B", "GetGetEntropyHandler:Org.Bouncycastle.Crypto.Prng.IEntropySourceInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GetEntropy ();
	}
}
