/*
 * Represents an MQV private key as one Java private key that carries three parts: a static private
 * key, an ephemeral private key and an ephemeral public key. Because it extends IPrivateKey, IKey
 * and ISerializable, it can travel through APIs that accept an ordinary Java private key.
 * MQV-aware code reads the three parts separately through the properties below.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPrivateKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/MQVPrivateKey", "", "Org.Bouncycastle.Jce.Interfaces.IMQVPrivateKeyInvoker")]
	public interface IMQVPrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPrivateKey']/method[@name='getEphemeralPrivateKey' and count(parameter)=0]"
		global::Java.Security.IPrivateKey EphemeralPrivateKey {
			// Bound to getEphemeralPrivateKey. It is typed only as IPrivateKey, so this interface
			// does not fix the concrete key algorithm.
			[global::Android.Runtime.Register ("getEphemeralPrivateKey", "()Ljava/security/PrivateKey;", "GetGetEphemeralPrivateKeyHandler:Org.Bouncycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPrivateKey']/method[@name='getEphemeralPublicKey' and count(parameter)=0]"
		global::Java.Security.IPublicKey EphemeralPublicKey {
			// The ephemeral public half is read from the private-key object itself, bound to
			// getEphemeralPublicKey, which returns java.security.PublicKey.
			[global::Android.Runtime.Register ("getEphemeralPublicKey", "()Ljava/security/PublicKey;", "GetGetEphemeralPublicKeyHandler:Org.Bouncycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPrivateKey']/method[@name='getStaticPrivateKey' and count(parameter)=0]"
		global::Java.Security.IPrivateKey StaticPrivateKey {
			// Bound to getStaticPrivateKey. This key is held separately from the ephemeral pair
			// above.
			[global::Android.Runtime.Register ("getStaticPrivateKey", "()Ljava/security/PrivateKey;", "GetGetStaticPrivateKeyHandler:Org.Bouncycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // MQVPrivateKey
} // Org.Bouncycastle.Jce.Interfaces
