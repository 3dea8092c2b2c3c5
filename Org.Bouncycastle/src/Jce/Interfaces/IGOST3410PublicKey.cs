using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410PublicKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/GOST3410PublicKey", "", "Org.Bouncycastle.Jce.Interfaces.IGOST3410PublicKeyInvoker")]
	public interface IGOST3410PublicKey : global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Jce.Interfaces.IGOST3410Key {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410PublicKey']/method[@name='getY' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getY", "()Ljava/math/BigInteger;", "GetGetYHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410PublicKeyInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger GetY ();
	} // GOST3410PublicKey
} // Org.Bouncycastle.Jce.Interfaces
