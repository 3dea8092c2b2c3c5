using Android.Runtime;

namespace Org.Bouncycastle.Math.EC.Endo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.ec.endo']/interface[@name='GLVEndomorphism']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/ec/endo/GLVEndomorphism", "", "Org.Bouncycastle.Math.EC.Endo.IGLVEndomorphismInvoker")]
	public interface IGLVEndomorphism : global::Org.Bouncycastle.Math.EC.Endo.IECEndomorphism, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.ec.endo']/interface[@name='GLVEndomorphism']/method[@name='decomposeScalar' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("decomposeScalar", "(Ljava/math/BigInteger;)[Ljava/math/BigInteger;", "GetDecomposeScalar_Ljava_math_BigInteger_Handler:Org.Bouncycastle.Math.EC.Endo.IGLVEndomorphismInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger[] DecomposeScalar (global::Java.Math.BigInteger p0);
	} // GLVEndomorphism
} // Org.Bouncycastle.Math.EC.Endo
