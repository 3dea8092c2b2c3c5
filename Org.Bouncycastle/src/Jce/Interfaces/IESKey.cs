/*
 * Models one key object that bundles a private key and a public key. It extends IKey and
 * ISerializable, so it can be passed wherever a Java key is expected, and its two halves are read
 * separately through Private and Public.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='IESKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/IESKey", "", "Org.Bouncycastle.Jce.Interfaces.IESKeyInvoker")]
	public interface IESKey : global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='IESKey']/method[@name='getPrivate' and count(parameter)=0]"
		global::Java.Security.IPrivateKey Private {
			// Maps to Java getPrivate with descriptor ()Ljava/security/PrivateKey;. The result
			// arrives typed only as the IPrivateKey interface, so callers use it through that
			// interface.
			[global::Android.Runtime.Register ("getPrivate", "()Ljava/security/PrivateKey;", "GetGetPrivateHandler:Org.Bouncycastle.Jce.Interfaces.IESKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='IESKey']/method[@name='getPublic' and count(parameter)=0]"
		global::Java.Security.IPublicKey Public {
			// Counterpart of Private for the public half, bound to getPublic with descriptor
			// ()Ljava/security/PublicKey;.
			[global::Android.Runtime.Register ("getPublic", "()Ljava/security/PublicKey;", "GetGetPublicHandler:Org.Bouncycastle.Jce.Interfaces.IESKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // IESKey
} // Org.Bouncycastle.Jce.Interfaces
