/*
 * Exposes the Java TLS client interface from the Bouncy Castle library to .NET code on Android, so
 * a TLS client can be implemented or used from C#. Each member has a Register attribute that ties
 * it to a Java method by name and JNI signature. The attribute also names a handler on
 * ITlsClientInvoker that passes calls between the two runtimes. Java getters appear as read-only
 * properties and the other Java methods stay methods. The interface extends ITlsPeer, so the peer
 * members it shares come with it.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls
{
    /// <summary>
    /// The third argument names the invoker type that wraps a Java object implementing this
    /// interface, and the empty second argument is the signature slot, which a type does not use.
    /// </summary>
    [global::Android.Runtime.Register("org/bouncycastle/crypto/tls/TlsClient", "", "Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker")]
    public interface ITlsClient : ITlsPeer, global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        ITlsAuthentication Authentication
        {
            // Each connector string has the form handler:type, assembly, so this getter resolves
            // to GetGetAuthenticationHandler on ITlsClientInvoker in the
            // BouncyCastleProviderLibraryBindings assembly.
            [global::Android.Runtime.Register("getAuthentication", "()Lorg/bouncycastle/crypto/tls/TlsAuthentication;", "GetGetAuthenticationHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        /// <summary>
        /// The type is Java.Util.Hashtable rather than a .NET dictionary, matching the
        /// ()Ljava/util/Hashtable; signature, so keys and values stay Java objects across the
        /// boundary.
        /// </summary>
        global::Java.Util.Hashtable ClientExtensions
        {
            [global::Android.Runtime.Register("getClientExtensions", "()Ljava/util/Hashtable;", "GetGetClientExtensionsHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        /// <summary>
        /// This and ClientVersion both return ProtocolVersion through separate Java getters, so the
        /// two values can differ.
        /// </summary>
        ProtocolVersion ClientHelloRecordLayerVersion
        {
            [global::Android.Runtime.Register("getClientHelloRecordLayerVersion", "()Lorg/bouncycastle/crypto/tls/ProtocolVersion;", "GetGetClientHelloRecordLayerVersionHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        /// <summary>
        /// Typed as Java.Util.Vector to match the Java return type, so its elements are Java
        /// objects, not .NET ones.
        /// </summary>
        global::Java.Util.Vector ClientSupplementalData
        {
            [global::Android.Runtime.Register("getClientSupplementalData", "()Ljava/util/Vector;", "GetGetClientSupplementalDataHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        ProtocolVersion ClientVersion
        {
            [global::Android.Runtime.Register("getClientVersion", "()Lorg/bouncycastle/crypto/tls/ProtocolVersion;", "GetGetClientVersionHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        bool IsFallback
        {
            // The Java getter isFallback, with return type Z (a Java boolean), maps to a bool
            // property that keeps the Is prefix.
            [global::Android.Runtime.Register("isFallback", "()Z", "GetIsFallbackHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        ITlsKeyExchange KeyExchange
        {
            [global::Android.Runtime.Register("getKeyExchange", "()Lorg/bouncycastle/crypto/tls/TlsKeyExchange;", "GetGetKeyExchangeHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        ITlsSession SessionToResume
        {
            [global::Android.Runtime.Register("getSessionToResume", "()Lorg/bouncycastle/crypto/tls/TlsSession;", "GetGetSessionToResumeHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
            get;
        }

        [global::Android.Runtime.Register("getCipherSuites", "()[I", "GetGetCipherSuitesHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        int[] GetCipherSuites();
        [global::Android.Runtime.Register("getCompressionMethods", "()[S", "GetGetCompressionMethodsHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        short[] GetCompressionMethods();

        /// <summary>
        /// Parameter names such as p0 are positional and carry no meaning; here the client context
        /// is the only argument.
        /// </summary>
        [global::Android.Runtime.Register("init", "(Lorg/bouncycastle/crypto/tls/TlsClientContext;)V", "GetInit_Lorg_bouncycastle_crypto_tls_TlsClientContext_Handler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void Init(ITlsClientContext p0);

        [global::Android.Runtime.Register("notifyNewSessionTicket", "(Lorg/bouncycastle/crypto/tls/NewSessionTicket;)V", "GetNotifyNewSessionTicket_Lorg_bouncycastle_crypto_tls_NewSessionTicket_Handler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void NotifyNewSessionTicket(NewSessionTicket p0);

        [global::Android.Runtime.Register("notifySelectedCipherSuite", "(I)V", "GetNotifySelectedCipherSuite_IHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void NotifySelectedCipherSuite(int p0);

        [global::Android.Runtime.Register("notifySelectedCompressionMethod", "(S)V", "GetNotifySelectedCompressionMethod_SHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void NotifySelectedCompressionMethod(short p0);

        [global::Android.Runtime.Register("notifyServerVersion", "(Lorg/bouncycastle/crypto/tls/ProtocolVersion;)V", "GetNotifyServerVersion_Lorg_bouncycastle_crypto_tls_ProtocolVersion_Handler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void NotifyServerVersion(ProtocolVersion p0);

        /// <summary>
        /// [B is a Java byte array, so the session ID arrives as byte[].
        /// </summary>
        [global::Android.Runtime.Register("notifySessionID", "([B)V", "GetNotifySessionID_arrayBHandler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void NotifySessionID(byte[] p0);

        /// <summary>
        /// Takes the same Java Hashtable type that ClientExtensions returns, so extension tables
        /// use one form in both directions.
        /// </summary>
        [global::Android.Runtime.Register("processServerExtensions", "(Ljava/util/Hashtable;)V", "GetProcessServerExtensions_Ljava_util_Hashtable_Handler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void ProcessServerExtensions(global::Java.Util.Hashtable p0);

        /// <summary>
        /// Takes a Java.Util.Vector, the same type ClientSupplementalData returns.
        /// </summary>
        [global::Android.Runtime.Register("processServerSupplementalData", "(Ljava/util/Vector;)V", "GetProcessServerSupplementalData_Ljava_util_Vector_Handler:Org.Bouncycastle.Crypto.Tls.ITlsClientInvoker, BouncyCastleProviderLibraryBindings")]
        void ProcessServerSupplementalData(global::Java.Util.Vector p0);
    }
}
