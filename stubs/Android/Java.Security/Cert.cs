// Stands in for the Android host (Mono.Android): the java.security.cert types the parts name.
using Android.Runtime;

namespace Java.Security.Cert;

[Register("java/security/cert/Certificate", DoNotGenerateAcw = true)]
public abstract class Certificate : Java.Lang.Object
{
	protected Certificate(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
public abstract class X509Certificate : Certificate
{
	protected X509Certificate(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/cert/CRL", DoNotGenerateAcw = true)]
public abstract class CRL : Java.Lang.Object
{
	protected CRL(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/cert/X509CRL", DoNotGenerateAcw = true)]
public abstract class X509CRL : CRL
{
	protected X509CRL(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

/// <summary>
/// Mono.Android's CertificateFactory is got through GetInstance and parses certificates and CRLs;
/// this peer has only its handle constructor.
/// </summary>
[Register("java/security/cert/CertificateFactory", DoNotGenerateAcw = true)]
public class CertificateFactory : Java.Lang.Object
{
	protected CertificateFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
