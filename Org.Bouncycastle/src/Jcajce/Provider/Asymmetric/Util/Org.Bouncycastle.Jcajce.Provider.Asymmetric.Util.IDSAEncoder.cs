using System;
using Android.Runtime;

namespace Org.Bouncycastle.Jcajce.Provider.Asymmetric.Util
{
	/// <summary>
	/// <para>Interface to plug in different AlgorithmParameters implementations</para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/jcajce/provider/asymmetric/util/DSAEncoder
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/asymmetric/util/DSAEncoder", "", "Org.Bouncycastle.Jcajce.Provider.Asymmetric.Util.IDSAEncoderInvoker")]
	public interface IDSAEncoder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// decode
		/// </java-name>
		[global::Android.Runtime.Register ("decode", "([B)[Ljava/math/BigInteger;", "GetDecode_arrayBHandler:Org.Bouncycastle.Jcajce.Provider.Asymmetric.Util.IDSAEncoderInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger[] Decode (byte[] p0);

		/// <java-name>
		/// encode
		/// </java-name>
		[global::Android.Runtime.Register ("encode", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)[B", "GetEncode_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler:Org.Bouncycastle.Jcajce.Provider.Asymmetric.Util.IDSAEncoderInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] Encode (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1);

	}
}
