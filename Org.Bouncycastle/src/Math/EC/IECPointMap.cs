using Android.Runtime;

namespace Org.Bouncycastle.Math.EC
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.ec']/interface[@name='ECPointMap']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/ec/ECPointMap", "", "Org.Bouncycastle.Math.EC.IECPointMapInvoker")]
	public interface IECPointMap : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.ec']/interface[@name='ECPointMap']/method[@name='map' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.math.ec.ECPoint']]"
		[global::Android.Runtime.Register ("map", "(Lorg/bouncycastle/math/ec/ECPoint;)Lorg/bouncycastle/math/ec/ECPoint;", "GetMap_Lorg_bouncycastle_math_ec_ECPoint_Handler:Org.Bouncycastle.Math.EC.IECPointMapInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Math.EC.ECPoint Map (global::Org.Bouncycastle.Math.EC.ECPoint p0);
	} // ECPointMap
} // Org.Bouncycastle.Math.EC
