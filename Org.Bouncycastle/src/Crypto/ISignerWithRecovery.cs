/*
 * Adds recovered-message calls to the ISigner binding, so implementers must also carry every
 * ISigner member.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/SignerWithRecovery", "", "Org.Bouncycastle.Crypto.ISignerWithRecoveryInvoker")]
	public interface ISignerWithRecovery : global::Org.Bouncycastle.Crypto.ISigner, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		bool HasFullMessage {
			// Shown as a read-only bool property mapped from Java hasFullMessage, with signature
			// ()Z.
			[global::Android.Runtime.Register ("hasFullMessage", "()Z", "GetHasFullMessageHandler:Org.Bouncycastle.Crypto.ISignerWithRecoveryInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// Signature ()[B: no input, and a Java byte array as the result.
		/// </summary>
		[global::Android.Runtime.Register ("getRecoveredMessage", "()[B", "GetGetRecoveredMessageHandler:Org.Bouncycastle.Crypto.ISignerWithRecoveryInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GetRecoveredMessage ();

		/// <summary>
		/// Signature ([B)V: it takes a byte array and returns nothing, so its effect stays inside
		/// the signer.
		/// </summary>
		[global::Android.Runtime.Register ("updateWithRecoveredMessage", "([B)V", "GetUpdateWithRecoveredMessage_arrayBHandler:Org.Bouncycastle.Crypto.ISignerWithRecoveryInvoker, BouncyCastleProviderLibraryBindings")]
		void UpdateWithRecoveredMessage (byte[] p0);
	}
}
