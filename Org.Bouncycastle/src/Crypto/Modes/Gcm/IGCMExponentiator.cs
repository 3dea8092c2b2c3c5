/*
 * Binds a Java GCM helper interface that is set up from a byte array and then called with a long
 * and a byte array.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Modes.Gcm
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/modes/gcm/GCMExponentiator", "", "Org.Bouncycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker")]
	public interface IGCMExponentiator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature (J[B)V returns nothing, so any result can only come back through the array p1.
		/// </summary>
		[global::Android.Runtime.Register ("exponentiateX", "(J[B)V", "GetExponentiateX_JarrayBHandler:Org.Bouncycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker, BouncyCastleProviderLibraryBindings")]
		void ExponentiateX (long p0, byte[] p1);

		[global::Android.Runtime.Register ("init", "([B)V", "GetInit_arrayBHandler:Org.Bouncycastle.Crypto.Modes.Gcm.IGCMExponentiatorInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (byte[] p0);
	}
}
