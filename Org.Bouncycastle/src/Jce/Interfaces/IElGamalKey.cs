/*
 * Adds ElGamal domain parameters to a key that is already a Java DH key (IDHKey). The ElGamal
 * private and public key interfaces extend this one, so each of them exposes this Parameters
 * property.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ElGamalKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ElGamalKey", "", "Org.Bouncycastle.Jce.Interfaces.IElGamalKeyInvoker")]
	public interface IElGamalKey : global::Javax.Crypto.Interfaces.IDHKey, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ElGamalKey']/method[@name='getParameters' and count(parameter)=0]"
		global::Org.Bouncycastle.Jce.Spec.ElGamalParameterSpec Parameters {
			// Bound to getParameters, which takes no arguments. The result type is the
			// BouncyCastle ElGamalParameterSpec wrapper, not a javax DH parameter type.
			[global::Android.Runtime.Register ("getParameters", "()Lorg/bouncycastle/jce/spec/ElGamalParameterSpec;", "GetGetParametersHandler:Org.Bouncycastle.Jce.Interfaces.IElGamalKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // ElGamalKey
} // Org.Bouncycastle.Jce.Interfaces
