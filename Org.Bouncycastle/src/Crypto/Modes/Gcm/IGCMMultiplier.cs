/*
 * Binds a Java GCM multiplier interface that is set up from a byte array and then applied to byte
 * arrays.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Modes.Gcm
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/modes/gcm/GCMMultiplier", "", "Org.Bouncycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker")]
	public interface IGCMMultiplier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("init", "([B)V", "GetInit_arrayBHandler:Org.Bouncycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (byte[] p0);

		/// <summary>
		/// Signature ([B)V has no return value, so any product can only be written into p0 itself.
		/// </summary>
		[global::Android.Runtime.Register ("multiplyH", "([B)V", "GetMultiplyH_arrayBHandler:Org.Bouncycastle.Crypto.Modes.Gcm.IGCMMultiplierInvoker, BouncyCastleProviderLibraryBindings")]
		void MultiplyH (byte[] p0);
	}
}
