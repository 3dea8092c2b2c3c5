using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsEncryptionCredentials']"
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsEncryptionCredentials", "", "Org.Bouncycastle.Crypto.Tls.ITlsEncryptionCredentialsInvoker")]
    public interface ITlsEncryptionCredentials : ITlsCredentials, global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.crypto.tls']/interface[@name='TlsEncryptionCredentials']/method[@name='decryptPreMasterSecret' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("decryptPreMasterSecret", "([B)[B", "GetDecryptPreMasterSecret_arrayBHandler:Org.Bouncycastle.Crypto.Tls.ITlsEncryptionCredentialsInvoker, BouncyCastleProviderLibraryBindings")]
        byte[] DecryptPreMasterSecret(byte[] p0);
    }
}
