/*
 * Declares managed interfaces for four Java interfaces of the org.bouncycastle.asn1 package. Each
 * Register attribute on an interface names the Java type and the Invoker that wraps a Java
 * instance of it. Each Register on a member gives the Java method, its JNI signature and the
 * handler that routes Java calls to a managed implementation. The set and tagged-object parsers
 * extend IASN1Encodable and IInMemoryRepresentable, so they also expose LoadedObject.
 */
namespace Org.Bouncycastle.Asn1 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.asn1']/interface[@name='ASN1SetParser']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/ASN1SetParser", "", "Org.Bouncycastle.Asn1.IASN1SetParserInvoker")]
	public partial interface IASN1SetParser : global::Org.Bouncycastle.Asn1.IASN1Encodable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Asn1.IInMemoryRepresentable {

		/// <summary>
		/// The signature ()Lorg/bouncycastle/asn1/ASN1Encodable; means no arguments and a Java
		/// ASN1Encodable result, which surfaces here as IASN1Encodable.
		/// </summary>
		[global::Android.Runtime.Register ("readObject", "()Lorg/bouncycastle/asn1/ASN1Encodable;", "GetReadObjectHandler:Org.Bouncycastle.Asn1.IASN1SetParserInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Asn1.IASN1Encodable ReadObject ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.asn1']/interface[@name='ASN1String']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/ASN1String", "", "Org.Bouncycastle.Asn1.IASN1StringInvoker")]
	public partial interface IASN1String : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string String {
			// Java getters bind as read-only properties, with Register placed on the get accessor,
			// so getString becomes the String property.
			[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler:Org.Bouncycastle.Asn1.IASN1StringInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.asn1']/interface[@name='ASN1TaggedObjectParser']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/ASN1TaggedObjectParser", "", "Org.Bouncycastle.Asn1.IASN1TaggedObjectParserInvoker")]
	public partial interface IASN1TaggedObjectParser : global::Org.Bouncycastle.Asn1.IASN1Encodable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Bouncycastle.Asn1.IInMemoryRepresentable {

		int TagNo {
			[global::Android.Runtime.Register ("getTagNo", "()I", "GetGetTagNoHandler:Org.Bouncycastle.Asn1.IASN1TaggedObjectParserInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		[global::Android.Runtime.Register ("getObjectParser", "(IZ)Lorg/bouncycastle/asn1/ASN1Encodable;", "GetGetObjectParser_IZHandler:Org.Bouncycastle.Asn1.IASN1TaggedObjectParserInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Asn1.IASN1Encodable GetObjectParser (int p0, bool p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.asn1']/interface[@name='InMemoryRepresentable']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/InMemoryRepresentable", "", "Org.Bouncycastle.Asn1.IInMemoryRepresentableInvoker")]
	public partial interface IInMemoryRepresentable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Returns the ASN1Primitive class rather than an interface, because the Java signature
		/// names that class.
		/// </summary>
		global::Org.Bouncycastle.Asn1.ASN1Primitive LoadedObject {
			[global::Android.Runtime.Register ("getLoadedObject", "()Lorg/bouncycastle/asn1/ASN1Primitive;", "GetGetLoadedObjectHandler:Org.Bouncycastle.Asn1.IInMemoryRepresentableInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

	}
}
