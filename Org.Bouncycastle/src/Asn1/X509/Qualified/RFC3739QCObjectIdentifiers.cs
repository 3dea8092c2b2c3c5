/*
 * Exposes two static object-identifier fields of a Java class to .NET through JNI bindings. Each
 * property reads its Java static field by name and type signature through the shared peer-members
 * table, then wraps the returned handle as a managed ASN1ObjectIdentifier.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Asn1.X509.Qualified
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.asn1.x509.qualified']/class[@name='RFC3739QCObjectIdentifiers']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x509/qualified/RFC3739QCObjectIdentifiers", DoNotGenerateAcw=true)]
	public abstract class RFC3739QCObjectIdentifiers : global::Java.Lang.Object {

		/// <summary>
		/// Ties this managed type to its Java class name; both properties resolve their fields
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x509/qualified/RFC3739QCObjectIdentifiers", typeof (RFC3739QCObjectIdentifiers));

		/// <summary>
		/// Internal constructor stops code outside this assembly from deriving from the type.
		/// </summary>
		internal RFC3739QCObjectIdentifiers () {}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.x509.qualified']/class[@name='RFC3739QCObjectIdentifiers']/field[@name='id_qcs_pkixQCSyntax_v1']"
		[Register ("id_qcs_pkixQCSyntax_v1")]
		public static global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier IdQcsPkixQCSyntaxV1 {
			get {
				// TransferLocalRef hands the JNI local reference to the wrapper to release; the
				// field is read anew on every get, with no caching.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier>(_members.StaticFields.GetObjectValue ("id_qcs_pkixQCSyntax_v1.Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.asn1.x509.qualified']/class[@name='RFC3739QCObjectIdentifiers']/field[@name='id_qcs_pkixQCSyntax_v2']"
		[Register ("id_qcs_pkixQCSyntax_v2")]
		public static global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier IdQcsPkixQCSyntaxV2 {
			get {
				// Same lookup as the first property; only the field name in the signature string
				// differs.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier>(_members.StaticFields.GetObjectValue ("id_qcs_pkixQCSyntax_v2.Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
