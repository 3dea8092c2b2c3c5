/*
 * Binds a Java block padding interface with a name, setup from a Java SecureRandom, and two calls
 * that work on a byte array.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Paddings
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/paddings/BlockCipherPadding", "", "Org.Bouncycastle.Crypto.Paddings.IBlockCipherPaddingInvoker")]
	public interface IBlockCipherPadding : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		string PaddingName {
			[global::Android.Runtime.Register ("getPaddingName", "()Ljava/lang/String;", "GetGetPaddingNameHandler:Org.Bouncycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// Signature ([BI)I: a byte array and an int in, an int out.
		/// </summary>
		[global::Android.Runtime.Register ("addPadding", "([BI)I", "GetAddPadding_arrayBIHandler:Org.Bouncycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, BouncyCastleProviderLibraryBindings")]
		int AddPadding (byte[] p0, int p1);

		/// <summary>
		/// Takes Java.Security.SecureRandom, the Java type, not a .NET random source.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Ljava/security/SecureRandom;)V", "GetInit_Ljava_security_SecureRandom_Handler:Org.Bouncycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Java.Security.SecureRandom p0);

		/// <summary>
		/// Signature ([B)I: the whole array in, an int back. Unlike AddPadding, it takes no extra
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("padCount", "([B)I", "GetPadCount_arrayBHandler:Org.Bouncycastle.Crypto.Paddings.IBlockCipherPaddingInvoker, BouncyCastleProviderLibraryBindings")]
		int PadCount (byte[] p0);
	}
}
