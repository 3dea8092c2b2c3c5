using Android.Runtime;

namespace Org.Bouncycastle.Jcajce.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']"
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/util/JcaJceHelper", "", "Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker")]
	public interface IJcaJceHelper : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createAlgorithmParameterGenerator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createAlgorithmParameterGenerator", "(Ljava/lang/String;)Ljava/security/AlgorithmParameterGenerator;", "GetCreateAlgorithmParameterGenerator_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.AlgorithmParameterGenerator CreateAlgorithmParameterGenerator (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createAlgorithmParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createAlgorithmParameters", "(Ljava/lang/String;)Ljava/security/AlgorithmParameters;", "GetCreateAlgorithmParameters_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.AlgorithmParameters CreateAlgorithmParameters (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createCertificateFactory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCertificateFactory", "(Ljava/lang/String;)Ljava/security/cert/CertificateFactory;", "GetCreateCertificateFactory_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.Cert.CertificateFactory CreateCertificateFactory (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createCipher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCipher", "(Ljava/lang/String;)Ljavax/crypto/Cipher;", "GetCreateCipher_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Javax.Crypto.Cipher CreateCipher (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createDigest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createDigest", "(Ljava/lang/String;)Ljava/security/MessageDigest;", "GetCreateDigest_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.MessageDigest CreateDigest (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createKeyAgreement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createKeyAgreement", "(Ljava/lang/String;)Ljavax/crypto/KeyAgreement;", "GetCreateKeyAgreement_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Javax.Crypto.KeyAgreement CreateKeyAgreement (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createKeyFactory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createKeyFactory", "(Ljava/lang/String;)Ljava/security/KeyFactory;", "GetCreateKeyFactory_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.KeyFactory CreateKeyFactory (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createKeyGenerator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createKeyGenerator", "(Ljava/lang/String;)Ljavax/crypto/KeyGenerator;", "GetCreateKeyGenerator_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Javax.Crypto.KeyGenerator CreateKeyGenerator (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createKeyPairGenerator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createKeyPairGenerator", "(Ljava/lang/String;)Ljava/security/KeyPairGenerator;", "GetCreateKeyPairGenerator_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.KeyPairGenerator CreateKeyPairGenerator (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createMac' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createMac", "(Ljava/lang/String;)Ljavax/crypto/Mac;", "GetCreateMac_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Javax.Crypto.Mac CreateMac (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createSecretKeyFactory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createSecretKeyFactory", "(Ljava/lang/String;)Ljavax/crypto/SecretKeyFactory;", "GetCreateSecretKeyFactory_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Javax.Crypto.SecretKeyFactory CreateSecretKeyFactory (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createSecureRandom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createSecureRandom", "(Ljava/lang/String;)Ljava/security/SecureRandom;", "GetCreateSecureRandom_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.SecureRandom CreateSecureRandom (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jcajce.util']/interface[@name='JcaJceHelper']/method[@name='createSignature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createSignature", "(Ljava/lang/String;)Ljava/security/Signature;", "GetCreateSignature_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Util.IJcaJceHelperInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.Signature CreateSignature (string p0);
	} // JcaJceHelper
} // Org.Bouncycastle.Jcajce.Util
