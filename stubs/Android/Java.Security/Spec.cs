// Stands in for the Android host (Mono.Android): the java.security.spec types the parts name.
using Android.Runtime;
using Java.Interop;

namespace Java.Security.Spec;

[Register("java/security/spec/AlgorithmParameterSpec", "", "Java.Security.Spec.IAlgorithmParameterSpecInvoker")]
public interface IAlgorithmParameterSpec : IJavaObject, IJavaPeerable { }

[Register("java/security/spec/ECField", "", "Java.Security.Spec.IECFieldInvoker")]
public interface IECField : IJavaObject, IJavaPeerable { }

[Register("java/security/spec/ECParameterSpec", DoNotGenerateAcw = true)]
public class ECParameterSpec : Java.Lang.Object, IAlgorithmParameterSpec
{
	protected ECParameterSpec(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

/// <summary>
/// Mono.Android's ECPoint has public constructors and coordinate accessors; this peer has only its
/// handle constructor.
/// </summary>
[Register("java/security/spec/ECPoint", DoNotGenerateAcw = true)]
public class ECPoint : Java.Lang.Object
{
	protected ECPoint(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/spec/EllipticCurve", DoNotGenerateAcw = true)]
public class EllipticCurve : Java.Lang.Object
{
	protected EllipticCurve(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
