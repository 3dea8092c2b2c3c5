/*
 * Describes a GOST 3410 parameter set as three object identifiers plus the public-key parameters
 * themselves. The identifiers cover the digest, encryption and public-key parameter sets. All four
 * members are read-only properties bound to Java getters that take no arguments. A GOST key hands
 * out one instance of this interface through its Parameters property.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Params']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/GOST3410Params", "", "Org.Bouncycastle.Jce.Interfaces.IGOST3410ParamsInvoker")]
	public interface IGOST3410Params : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Params']/method[@name='getDigestParamSetOID' and count(parameter)=0]"
		string DigestParamSetOID {
			// The identifier is returned as java.lang.String and marshalled to a .NET string, not
			// to an ASN1ObjectIdentifier. Any comparison made here is therefore a plain string
			// comparison.
			[global::Android.Runtime.Register ("getDigestParamSetOID", "()Ljava/lang/String;", "GetGetDigestParamSetOIDHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410ParamsInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Params']/method[@name='getEncryptionParamSetOID' and count(parameter)=0]"
		string EncryptionParamSetOID {
			// Bound to getEncryptionParamSetOID. Like the digest identifier, it is returned as a
			// plain string, and its value is decided by the Java implementation.
			[global::Android.Runtime.Register ("getEncryptionParamSetOID", "()Ljava/lang/String;", "GetGetEncryptionParamSetOIDHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410ParamsInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Params']/method[@name='getPublicKeyParamSetOID' and count(parameter)=0]"
		string PublicKeyParamSetOID {
			// Bound to getPublicKeyParamSetOID, which is also returned as a plain string.
			[global::Android.Runtime.Register ("getPublicKeyParamSetOID", "()Ljava/lang/String;", "GetGetPublicKeyParamSetOIDHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410ParamsInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Params']/method[@name='getPublicKeyParameters' and count(parameter)=0]"
		global::Org.Bouncycastle.Jce.Spec.GOST3410PublicKeyParameterSetSpec PublicKeyParameters {
			// Unlike the three identifier properties, this returns a structured
			// GOST3410PublicKeyParameterSetSpec wrapper, as the descriptor
			// ()Lorg/bouncycastle/jce/spec/GOST3410PublicKeyParameterSetSpec; shows.
			[global::Android.Runtime.Register ("getPublicKeyParameters", "()Lorg/bouncycastle/jce/spec/GOST3410PublicKeyParameterSetSpec;", "GetGetPublicKeyParametersHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410ParamsInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // GOST3410Params
} // Org.Bouncycastle.Jce.Interfaces
