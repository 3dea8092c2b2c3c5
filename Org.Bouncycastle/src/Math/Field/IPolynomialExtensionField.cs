/*
 * Combines an extension field with the polynomial that defines it. It extends IExtensionField and
 * IFiniteField, so it exposes characteristic, dimension, degree and subfield, and it adds
 * MinimalPolynomial.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Math.Field
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='PolynomialExtensionField']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/field/PolynomialExtensionField", "", "Org.Bouncycastle.Math.Field.IPolynomialExtensionFieldInvoker")]
	public interface IPolynomialExtensionField : global::Org.Bouncycastle.Math.Field.IExtensionField, global::Org.Bouncycastle.Math.Field.IFiniteField, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='PolynomialExtensionField']/method[@name='getMinimalPolynomial' and count(parameter)=0]"
		global::Org.Bouncycastle.Math.Field.IPolynomial MinimalPolynomial {
			// Bound to getMinimalPolynomial. The result is typed as IPolynomial, so its degree and
			// exponents are read through that interface.
			[global::Android.Runtime.Register ("getMinimalPolynomial", "()Lorg/bouncycastle/math/field/Polynomial;", "GetGetMinimalPolynomialHandler:Org.Bouncycastle.Math.Field.IPolynomialExtensionFieldInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // PolynomialExtensionField
} // Org.Bouncycastle.Math.Field
