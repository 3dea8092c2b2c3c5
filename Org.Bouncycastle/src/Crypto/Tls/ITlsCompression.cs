/*
 * Binds the Java TlsCompression interface, so C# code can supply or call stream wrappers that
 * compress and decompress data, each routed through a handler on ITlsCompressionInvoker.
 */
using System;
using System.IO;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsCompression", "", "Org.Bouncycastle.Crypto.Tls.ITlsCompressionInvoker")]
    public interface ITlsCompression : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("compress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetCompress_Ljava_io_OutputStream_Handler:Org.Bouncycastle.Crypto.Tls.ITlsCompressionInvoker, BouncyCastleProviderLibraryBindings")]
        Stream Compress(Stream p0);

        /// <summary>
        /// As with Compress, the JNI signature takes and returns java.io.OutputStream, shown here
        /// as Stream, so data is written into the decompressing wrapper too.
        /// </summary>
        [global::Android.Runtime.Register("decompress", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetDecompress_Ljava_io_OutputStream_Handler:Org.Bouncycastle.Crypto.Tls.ITlsCompressionInvoker, BouncyCastleProviderLibraryBindings")]
        Stream Decompress(Stream p0);
    }
}
