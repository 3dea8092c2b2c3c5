using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']"
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsPSKIdentityManager", "", "Org.Bouncycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker")]
    public interface ITlsPSKIdentityManager : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']/method[@name='getHint' and count(parameter)=0]"
        [global::Android.Runtime.Register("getHint", "()[B", "GetGetHintHandler:Org.Bouncycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker, BouncyCastleProviderLibraryBindings")]
        byte[] GetHint();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsPSKIdentityManager']/method[@name='getPSK' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("getPSK", "([B)[B", "GetGetPSK_arrayBHandler:Org.Bouncycastle.Crypto.Tls.ITlsPSKIdentityManagerInvoker, BouncyCastleProviderLibraryBindings")]
        byte[] GetPSK(byte[] p0);
    }
}
