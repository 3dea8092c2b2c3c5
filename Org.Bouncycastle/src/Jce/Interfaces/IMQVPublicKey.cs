/*
 * Represents an MQV public key as one Java public key object that holds a static and an ephemeral
 * public key. Since it extends IPublicKey, it can be passed wherever a plain Java public key is
 * accepted, and both parts are read through the properties below.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPublicKey']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/MQVPublicKey", "", "Org.Bouncycastle.Jce.Interfaces.IMQVPublicKeyInvoker")]
	public interface IMQVPublicKey : global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPublicKey']/method[@name='getEphemeralKey' and count(parameter)=0]"
		global::Java.Security.IPublicKey EphemeralKey {
			// Bound to getEphemeralKey. Both properties are typed as IPublicKey, so callers tell
			// the two keys apart only by which getter they use.
			[global::Android.Runtime.Register ("getEphemeralKey", "()Ljava/security/PublicKey;", "GetGetEphemeralKeyHandler:Org.Bouncycastle.Jce.Interfaces.IMQVPublicKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='MQVPublicKey']/method[@name='getStaticKey' and count(parameter)=0]"
		global::Java.Security.IPublicKey StaticKey {
			// Bound to getStaticKey with descriptor ()Ljava/security/PublicKey;.
			[global::Android.Runtime.Register ("getStaticKey", "()Ljava/security/PublicKey;", "GetGetStaticKeyHandler:Org.Bouncycastle.Jce.Interfaces.IMQVPublicKeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // MQVPublicKey
} // Org.Bouncycastle.Jce.Interfaces
