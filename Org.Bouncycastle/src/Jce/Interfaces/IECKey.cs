/*
 * Gives .NET code read access to the elliptic-curve domain parameters held by a Java key object.
 * IECPrivateKey and IECPublicKey both extend this interface, so either kind of key exposes the
 * same Parameters property.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ECKey", "", "Org.Bouncycastle.Jce.Interfaces.IECKeyInvoker")]
	public interface IECKey : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECKey']/method[@name='getParameters' and count(parameter)=0]"
		global::Org.Bouncycastle.Jce.Spec.ECParameterSpec Parameters {
			// The JNI descriptor ()Lorg/bouncycastle/jce/spec/ECParameterSpec; means the method
			// takes no arguments and returns a BouncyCastle ECParameterSpec. The binding surfaces
			// that result as the managed ECParameterSpec wrapper, not as a java.security.spec
			// type.
			[global::Android.Runtime.Register ("getParameters", "()Lorg/bouncycastle/jce/spec/ECParameterSpec;", "GetGetParametersHandler:Org.Bouncycastle.Jce.Interfaces.IECKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // ECKey
} // Org.Bouncycastle.Jce.Interfaces
