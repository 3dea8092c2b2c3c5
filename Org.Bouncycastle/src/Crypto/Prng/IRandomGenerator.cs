/*
 * Binds a Java random generator interface with two ways to add seed material and two ways to fill
 * bytes.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Prng
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/prng/RandomGenerator", "", "Org.Bouncycastle.Crypto.Prng.IRandomGeneratorInvoker")]
	public interface IRandomGenerator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("addSeedMaterial", "([B)V", "GetAddSeedMaterial_arrayBHandler:Org.Bouncycastle.Crypto.Prng.IRandomGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		void AddSeedMaterial (byte[] p0);

		/// <summary>
		/// It has the same Java name as the byte[] overload; the JNI signatures ([B)V and (J)V tell
		/// the two apart, and each has its own handler.
		/// </summary>
		[global::Android.Runtime.Register ("addSeedMaterial", "(J)V", "GetAddSeedMaterial_JHandler:Org.Bouncycastle.Crypto.Prng.IRandomGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		void AddSeedMaterial (long p0);

		[global::Android.Runtime.Register ("nextBytes", "([B)V", "GetNextBytes_arrayBHandler:Org.Bouncycastle.Crypto.Prng.IRandomGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		void NextBytes (byte[] p0);

		/// <summary>
		/// Signature ([BII)V adds two ints to the array-only overload. Nothing is returned, so any
		/// output lands in p0.
		/// </summary>
		[global::Android.Runtime.Register ("nextBytes", "([BII)V", "GetNextBytes_arrayBIIHandler:Org.Bouncycastle.Crypto.Prng.IRandomGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		void NextBytes (byte[] p0, int p1, int p2);
	}
}
