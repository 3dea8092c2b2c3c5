using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ElGamalPrivateKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ElGamalPrivateKey", "", "Org.Bouncycastle.Jce.Interfaces.IElGamalPrivateKeyInvoker")]
	public interface IElGamalPrivateKey : global::Javax.Crypto.Interfaces.IDHPrivateKey, global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Javax.Crypto.Interfaces.IDHKey, global::Org.Bouncycastle.Jce.Interfaces.IElGamalKey {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ElGamalPrivateKey']/method[@name='getX' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getX", "()Ljava/math/BigInteger;", "GetGetXHandler:Org.Bouncycastle.Jce.Interfaces.IElGamalPrivateKeyInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger GetX ();
	} // ElGamalPrivateKey
} // Org.Bouncycastle.Jce.Interfaces
