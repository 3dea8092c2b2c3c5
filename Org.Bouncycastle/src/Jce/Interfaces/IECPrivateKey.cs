using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECPrivateKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ECPrivateKey", "", "Org.Bouncycastle.Jce.Interfaces.IECPrivateKeyInvoker")]
	public interface IECPrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Jce.Interfaces.IECKey {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECPrivateKey']/method[@name='getD' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getD", "()Ljava/math/BigInteger;", "GetGetDHandler:Org.Bouncycastle.Jce.Interfaces.IECPrivateKeyInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger GetD ();
	} // ECPrivateKey
} // Org.Bouncycastle.Jce.Interfaces
