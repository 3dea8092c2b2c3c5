using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410PrivateKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/GOST3410PrivateKey", "", "Org.Bouncycastle.Jce.Interfaces.IGOST3410PrivateKeyInvoker")]
	public interface IGOST3410PrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Jce.Interfaces.IGOST3410Key {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410PrivateKey']/method[@name='getX' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getX", "()Ljava/math/BigInteger;", "GetGetXHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410PrivateKeyInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger GetX ();
	} // GOST3410PrivateKey
} // Org.Bouncycastle.Jce.Interfaces
