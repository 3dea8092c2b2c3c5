/*
 * Binds a Java cipher interface that reports and moves a long position.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/SkippingCipher", "", "Org.Bouncycastle.Crypto.ISkippingCipherInvoker")]
	public interface ISkippingCipher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		long Position {
			// Signature ()J maps a Java long to a C# long; both are 64-bit signed.
			[global::Android.Runtime.Register ("getPosition", "()J", "GetGetPositionHandler:Org.Bouncycastle.Crypto.ISkippingCipherInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// SeekTo and Skip share the signature (J)J, a long in and a long out, and are told apart
		/// only by their Java names.
		/// </summary>
		[global::Android.Runtime.Register ("seekTo", "(J)J", "GetSeekTo_JHandler:Org.Bouncycastle.Crypto.ISkippingCipherInvoker, BouncyCastleProviderLibraryBindings")]
		long SeekTo (long p0);

		[global::Android.Runtime.Register ("skip", "(J)J", "GetSkip_JHandler:Org.Bouncycastle.Crypto.ISkippingCipherInvoker, BouncyCastleProviderLibraryBindings")]
		long Skip (long p0);
	}
}
