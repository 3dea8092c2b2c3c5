/*
 * Gives the two basic numbers of a finite field, its characteristic and its dimension, read from a
 * Java field object. IExtensionField and IPolynomialExtensionField build on this interface.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Math.Field
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='FiniteField']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/field/FiniteField", "", "Org.Bouncycastle.Math.Field.IFiniteFieldInvoker")]
	public interface IFiniteField : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='FiniteField']/method[@name='getCharacteristic' and count(parameter)=0]"
		global::Java.Math.BigInteger Characteristic {
			// Returned as Java.Math.BigInteger, per the descriptor ()Ljava/math/BigInteger;, so
			// values of any size pass through unchanged. Convert explicitly before using .NET
			// arithmetic on it.
			[global::Android.Runtime.Register ("getCharacteristic", "()Ljava/math/BigInteger;", "GetGetCharacteristicHandler:Org.Bouncycastle.Math.Field.IFiniteFieldInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.field']/interface[@name='FiniteField']/method[@name='getDimension' and count(parameter)=0]"
		int Dimension {
			// Bound to getDimension with descriptor ()I, a 32-bit int.
			[global::Android.Runtime.Register ("getDimension", "()I", "GetGetDimensionHandler:Org.Bouncycastle.Math.Field.IFiniteFieldInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // FiniteField
} // Org.Bouncycastle.Math.Field
