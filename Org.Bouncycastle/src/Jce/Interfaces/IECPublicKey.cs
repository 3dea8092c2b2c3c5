using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECPublicKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ECPublicKey", "", "Org.Bouncycastle.Jce.Interfaces.IECPublicKeyInvoker")]
	public interface IECPublicKey : global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Jce.Interfaces.IECKey {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECPublicKey']/method[@name='getQ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getQ", "()Lorg/bouncycastle/math/ec/ECPoint;", "GetGetQHandler:Org.Bouncycastle.Jce.Interfaces.IECPublicKeyInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Math.EC.ECPoint GetQ ();
	} // ECPublicKey
} // Org.Bouncycastle.Jce.Interfaces
