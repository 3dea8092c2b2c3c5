using System;
using Android.Runtime;

namespace Org.Bouncycastle.Jcajce.Provider.Symmetric.Util
{
	/// <java-name>
	/// org/bouncycastle/jcajce/provider/symmetric/util/BlockCipherProvider
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/symmetric/util/BlockCipherProvider", "", "Org.Bouncycastle.Jcajce.Provider.Symmetric.Util.IBlockCipherProviderInvoker")]
	public interface IBlockCipherProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// get
		/// </java-name>
		[global::Android.Runtime.Register ("get", "()Lorg/bouncycastle/crypto/BlockCipher;", "GetGetHandler:Org.Bouncycastle.Jcajce.Provider.Symmetric.Util.IBlockCipherProviderInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.IBlockCipher Get ();
	}
}
