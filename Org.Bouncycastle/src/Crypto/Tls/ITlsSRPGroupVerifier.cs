using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsSRPGroupVerifier']"
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsSRPGroupVerifier", "", "Org.Bouncycastle.Crypto.Tls.ITlsSRPGroupVerifierInvoker")]
    public interface ITlsSRPGroupVerifier : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsSRPGroupVerifier']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.params.SRP6GroupParameters']]"
        [global::Android.Runtime.Register("accept", "(Lorg/bouncycastle/crypto/params/SRP6GroupParameters;)Z", "GetAccept_Lorg_bouncycastle_crypto_params_SRP6GroupParameters_Handler:Org.Bouncycastle.Crypto.Tls.ITlsSRPGroupVerifierInvoker, BouncyCastleProviderLibraryBindings")]
        bool Accept(global::Org.Bouncycastle.Crypto.Params.SRP6GroupParameters p0);
    }
}
