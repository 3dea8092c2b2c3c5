using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ElGamalPublicKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ElGamalPublicKey", "", "Org.Bouncycastle.Jce.Interfaces.IElGamalPublicKeyInvoker")]
	public interface IElGamalPublicKey : global::Javax.Crypto.Interfaces.IDHPublicKey, global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Javax.Crypto.Interfaces.IDHKey, global::Org.Bouncycastle.Jce.Interfaces.IElGamalKey {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ElGamalPublicKey']/method[@name='getY' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getY", "()Ljava/math/BigInteger;", "GetGetYHandler:Org.Bouncycastle.Jce.Interfaces.IElGamalPublicKeyInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger GetY ();
	} // ElGamalPublicKey
} // Org.Bouncycastle.Jce.Interfaces
