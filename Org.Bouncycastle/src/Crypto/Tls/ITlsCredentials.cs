/*
 * Binds the Java TlsCredentials interface, whose one member, a read-only Certificate property,
 * maps to getCertificate, with Java calls reaching C# through ITlsCredentialsInvoker.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsCredentials", "", "Org.Bouncycastle.Crypto.Tls.ITlsCredentialsInvoker")]
    public interface ITlsCredentials : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        Certificate Certificate
        {
            [global::Android.Runtime.Register("getCertificate", "()Lorg/bouncycastle/crypto/tls/Certificate;", "GetGetCertificateHandler:Org.Bouncycastle.Crypto.Tls.ITlsCredentialsInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }
    }
}
