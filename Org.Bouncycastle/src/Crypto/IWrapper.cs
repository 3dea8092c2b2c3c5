/*
 * Binds a Java Wrapper interface with a name, a setup call that takes a bool flag, and paired wrap
 * and unwrap calls over an array with two ints.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/Wrapper", "", "Org.Bouncycastle.Crypto.IWrapperInvoker")]
	public interface IWrapper : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		string AlgorithmName {
			// Java getAlgorithmName is shown as a read-only string property; ()Ljava/lang/String;
			// maps java.lang.String to string.
			[global::Android.Runtime.Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Bouncycastle.Crypto.IWrapperInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		[global::Android.Runtime.Register ("init", "(ZLorg/bouncycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_bouncycastle_crypto_CipherParameters_Handler:Org.Bouncycastle.Crypto.IWrapperInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (bool p0, global::Org.Bouncycastle.Crypto.ICipherParameters p1);

		/// <summary>
		/// Unwrap and Wrap share the signature ([BII)[B: an array and two ints in, a byte array
		/// out. Only the Java name tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("unwrap", "([BII)[B", "GetUnwrap_arrayBIIHandler:Org.Bouncycastle.Crypto.IWrapperInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] Unwrap (byte[] p0, int p1, int p2);

		[global::Android.Runtime.Register ("wrap", "([BII)[B", "GetWrap_arrayBIIHandler:Org.Bouncycastle.Crypto.IWrapperInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] Wrap (byte[] p0, int p1, int p2);
	}
}
