/*
 * Lets an object carry PKCS#12 bag attributes keyed by ASN.1 object identifier. SetBagAttribute
 * stores an ASN1Encodable value under an identifier, GetBagAttribute reads it back by the same
 * identifier, and BagAttributeKeys enumerates the identifiers present. The storage lives in the
 * Java implementation, and these members only forward calls across JNI. What happens on a missing
 * key or a repeated set is therefore decided there.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='PKCS12BagAttributeCarrier']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/PKCS12BagAttributeCarrier", "", "Org.Bouncycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker")]
	public interface IPKCS12BagAttributeCarrier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='PKCS12BagAttributeCarrier']/method[@name='getBagAttributeKeys' and count(parameter)=0]"
		global::Java.Util.IEnumeration BagAttributeKeys {
			// Returns a java.util.Enumeration rather than a .NET collection. Callers step through
			// it with HasMoreElements and NextElement and cast each element themselves, because
			// the descriptor gives no element type.
			[global::Android.Runtime.Register ("getBagAttributeKeys", "()Ljava/util/Enumeration;", "GetGetBagAttributeKeysHandler:Org.Bouncycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='PKCS12BagAttributeCarrier']/method[@name='getBagAttribute' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.asn1.ASN1ObjectIdentifier']]"
		[global::Android.Runtime.Register ("getBagAttribute", "(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;)Lorg/bouncycastle/asn1/ASN1Encodable;", "GetGetBagAttribute_Lorg_bouncycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Bouncycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Asn1.IASN1Encodable GetBagAttribute (global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='PKCS12BagAttributeCarrier']/method[@name='setBagAttribute' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='org.bouncycastle.asn1.ASN1Encodable']]"
		[global::Android.Runtime.Register ("setBagAttribute", "(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Lorg/bouncycastle/asn1/ASN1Encodable;)V", "GetSetBagAttribute_Lorg_bouncycastle_asn1_ASN1ObjectIdentifier_Lorg_bouncycastle_asn1_ASN1Encodable_Handler:Org.Bouncycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, BouncyCastleProviderLibraryBindings")]
		void SetBagAttribute (global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier p0, global::Org.Bouncycastle.Asn1.IASN1Encodable p1);
	} // PKCS12BagAttributeCarrier
} // Org.Bouncycastle.Jce.Interfaces
