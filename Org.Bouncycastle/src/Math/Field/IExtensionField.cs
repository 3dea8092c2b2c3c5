/*
 * Describes a finite field built as an extension of a smaller finite field. It is itself an
 * IFiniteField and adds two things: the subfield it extends and the degree of the extension.
 * IPolynomialExtensionField narrows it further by adding a minimal polynomial.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Math.Field
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='ExtensionField']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/field/ExtensionField", "", "Org.Bouncycastle.Math.Field.IExtensionFieldInvoker")]
	public interface IExtensionField : global::Org.Bouncycastle.Math.Field.IFiniteField, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='ExtensionField']/method[@name='getDegree' and count(parameter)=0]"
		int Degree {
			// Bound to getDegree, whose Java int is marshalled to a 32-bit .NET int. It is a
			// separate property from the Dimension inherited from IFiniteField.
			[global::Android.Runtime.Register ("getDegree", "()I", "GetGetDegreeHandler:Org.Bouncycastle.Math.Field.IExtensionFieldInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='ExtensionField']/method[@name='getSubfield' and count(parameter)=0]"
		global::Org.Bouncycastle.Math.Field.IFiniteField Subfield {
			// The subfield is typed as IFiniteField, so any field implementation can come back
			// here. A caller can test the result for IExtensionField to walk further down.
			[global::Android.Runtime.Register ("getSubfield", "()Lorg/bouncycastle/math/field/FiniteField;", "GetGetSubfieldHandler:Org.Bouncycastle.Math.Field.IExtensionFieldInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // ExtensionField
} // Org.Bouncycastle.Math.Field
