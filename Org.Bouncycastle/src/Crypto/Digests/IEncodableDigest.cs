/*
 * Exposes a Java digest interface to .NET with one call that returns the digest's encoded state as
 * byte[].
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Digests
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/digests/EncodableDigest", "", "Org.Bouncycastle.Crypto.Digests.IEncodableDigestInvoker")]
	public interface IEncodableDigest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// JNI signature ()[B: no arguments, and a Java byte array as the result.
		/// </summary>
		[global::Android.Runtime.Register ("getEncodedState", "()[B", "GetGetEncodedStateHandler:Org.Bouncycastle.Crypto.Digests.IEncodableDigestInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GetEncodedState ();
	}
}
