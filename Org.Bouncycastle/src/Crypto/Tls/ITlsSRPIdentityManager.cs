using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsSRPIdentityManager']"
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsSRPIdentityManager", "", "Org.Bouncycastle.Crypto.Tls.ITlsSRPIdentityManagerInvoker")]
    public interface ITlsSRPIdentityManager : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsSRPIdentityManager']/method[@name='getLoginParameters' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("getLoginParameters", "([B)Lorg/bouncycastle/crypto/tls/TlsSRPLoginParameters;", "GetGetLoginParameters_arrayBHandler:Org.Bouncycastle.Crypto.Tls.ITlsSRPIdentityManagerInvoker, BouncyCastleProviderLibraryBindings")]
        TlsSRPLoginParameters GetLoginParameters(byte[] p0);
    }
}
