using Android.Runtime;

namespace Org.Bouncycastle.Math.EC
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.ec']/interface[@name='ECMultiplier']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/ec/ECMultiplier", "", "Org.Bouncycastle.Math.EC.IECMultiplierInvoker")]
	public interface IECMultiplier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.ec']/interface[@name='ECMultiplier']/method[@name='multiply' and count(parameter)=2 and parameter[1][@type='org.bouncycastle.math.ec.ECPoint'] and parameter[2][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("multiply", "(Lorg/bouncycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/bouncycastle/math/ec/ECPoint;", "GetMultiply_Lorg_bouncycastle_math_ec_ECPoint_Ljava_math_BigInteger_Handler:Org.Bouncycastle.Math.EC.IECMultiplierInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Math.EC.ECPoint Multiply (global::Org.Bouncycastle.Math.EC.ECPoint p0, global::Java.Math.BigInteger p1);
	} // ECMultiplier
} // Org.Bouncycastle.Math.EC
