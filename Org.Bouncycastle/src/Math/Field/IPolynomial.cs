/*
 * Describes a polynomial by its degree and by the exponents whose terms are present.
 * GetExponentsPresent takes no arguments and returns a Java int[] marshalled to a .NET int array.
 * IPolynomialExtensionField hands out its minimal polynomial in this form.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Math.Field
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='Polynomial']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/field/Polynomial", "", "Org.Bouncycastle.Math.Field.IPolynomialInvoker")]
	public interface IPolynomial : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='Polynomial']/method[@name='getDegree' and count(parameter)=0]"
		int Degree {
			// Bound to getDegree, which returns a Java int.
			[global::Android.Runtime.Register ("getDegree", "()I", "GetGetDegreeHandler:Org.Bouncycastle.Math.Field.IPolynomialInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='Polynomial']/method[@name='getExponentsPresent']"
		[global::Android.Runtime.Register ("getExponentsPresent", "()[I", "GetGetExponentsPresentHandler:Org.Bouncycastle.Math.Field.IPolynomialInvoker, BouncyCastleProviderLibraryBindings")]
		int[] GetExponentsPresent ();
	} // Polynomial
} // Org.Bouncycastle.Math.Field
