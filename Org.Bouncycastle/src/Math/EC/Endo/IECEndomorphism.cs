/*
 * Describes an endomorphism of an elliptic curve as a point mapping plus a flag saying whether
 * that mapping is cheap to apply. IGLVEndomorphism extends it and adds scalar decomposition.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Math.EC.Endo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.math.ec.endo']/interface[@name='ECEndomorphism']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/ec/endo/ECEndomorphism", "", "Org.Bouncycastle.Math.EC.Endo.IECEndomorphismInvoker")]
	public interface IECEndomorphism : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.ec.endo']/interface[@name='ECEndomorphism']/method[@name='hasEfficientPointMap' and count(parameter)=0]"
		bool HasEfficientPointMap {
			// Bound to hasEfficientPointMap with descriptor ()Z, so the Java boolean maps straight
			// to a .NET bool. Because the Java name has no get prefix, the property keeps that
			// name.
			[global::Android.Runtime.Register ("hasEfficientPointMap", "()Z", "GetHasEfficientPointMapHandler:Org.Bouncycastle.Math.EC.Endo.IECEndomorphismInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.math.ec.endo']/interface[@name='ECEndomorphism']/method[@name='getPointMap' and count(parameter)=0]"
		global::Org.Bouncycastle.Math.EC.IECPointMap PointMap {
			// Returns the mapping as the IECPointMap interface, whose Map method takes an ECPoint
			// and returns an ECPoint.
			[global::Android.Runtime.Register ("getPointMap", "()Lorg/bouncycastle/math/ec/ECPointMap;", "GetGetPointMapHandler:Org.Bouncycastle.Math.EC.Endo.IECEndomorphismInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // ECEndomorphism
} // Org.Bouncycastle.Math.EC.Endo
