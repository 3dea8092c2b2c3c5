/*
 * Declares INameConstraintValidator, the managed interface for the Java org.bouncycastle.asn1.x509
 * NameConstraintValidator, whose members take GeneralSubtree and GeneralName objects. Every
 * signature ends in V, a Java void, so no method hands a value back to the caller.
 */
namespace Org.Bouncycastle.Asn1.X509 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.asn1.x509']/interface[@name='NameConstraintValidator']"
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x509/NameConstraintValidator", "", "Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker")]
	public partial interface INameConstraintValidator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Connector handler names encode the JNI signature with slashes and semicolons turned into
		/// underscores, so GeneralSubtree here yields _Lorg_bouncycastle_asn1_x509_GeneralSubtree_.
		/// </summary>
		[global::Android.Runtime.Register ("addExcludedSubtree", "(Lorg/bouncycastle/asn1/x509/GeneralSubtree;)V", "GetAddExcludedSubtree_Lorg_bouncycastle_asn1_x509_GeneralSubtree_Handler:Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker, BouncyCastleProviderLibraryBindings")]
		void AddExcludedSubtree (global::Org.Bouncycastle.Asn1.X509.GeneralSubtree p0);

		[global::Android.Runtime.Register ("checkExcluded", "(Lorg/bouncycastle/asn1/x509/GeneralName;)V", "GetCheckExcluded_Lorg_bouncycastle_asn1_x509_GeneralName_Handler:Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker, BouncyCastleProviderLibraryBindings")]
		void CheckExcluded (global::Org.Bouncycastle.Asn1.X509.GeneralName p0);

		[global::Android.Runtime.Register ("checkPermitted", "(Lorg/bouncycastle/asn1/x509/GeneralName;)V", "GetCheckPermitted_Lorg_bouncycastle_asn1_x509_GeneralName_Handler:Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker, BouncyCastleProviderLibraryBindings")]
		void CheckPermitted (global::Org.Bouncycastle.Asn1.X509.GeneralName p0);

		/// <summary>
		/// (I)V takes a single 32-bit int and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("intersectEmptyPermittedSubtree", "(I)V", "GetIntersectEmptyPermittedSubtree_IHandler:Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker, BouncyCastleProviderLibraryBindings")]
		void IntersectEmptyPermittedSubtree (int p0);

		/// <summary>
		/// Overloaded with the array form below; both bind the Java name intersectPermittedSubtree
		/// and are told apart only by their signatures.
		/// </summary>
		[global::Android.Runtime.Register ("intersectPermittedSubtree", "(Lorg/bouncycastle/asn1/x509/GeneralSubtree;)V", "GetIntersectPermittedSubtree_Lorg_bouncycastle_asn1_x509_GeneralSubtree_Handler:Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker, BouncyCastleProviderLibraryBindings")]
		void IntersectPermittedSubtree (global::Org.Bouncycastle.Asn1.X509.GeneralSubtree p0);

		/// <summary>
		/// [L...; marks a Java array of GeneralSubtree, bound as GeneralSubtree[], and the handler
		/// name carries an array prefix so it stays distinct from the single-object overload.
		/// </summary>
		[global::Android.Runtime.Register ("intersectPermittedSubtree", "([Lorg/bouncycastle/asn1/x509/GeneralSubtree;)V", "GetIntersectPermittedSubtree_arrayLorg_bouncycastle_asn1_x509_GeneralSubtree_Handler:Org.Bouncycastle.Asn1.X509.INameConstraintValidatorInvoker, BouncyCastleProviderLibraryBindings")]
		void IntersectPermittedSubtree (global::Org.Bouncycastle.Asn1.X509.GeneralSubtree[] p0);
	}
}
