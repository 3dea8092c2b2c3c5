using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	/// <summary>
	/// <para>This should be implemented by any class which can take the part of a TLS server. It provides<br></br>server-specific versions of the methods required by the TlsServerProtocol.<br></br></para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/crypto/tls/TlsServer
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsServer", "", "Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker")]
	public interface ITlsServer : global::Org.Bouncycastle.Crypto.Tls.ITlsPeer, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// <para>This should return a non-null instance of CertificateRequest if the server wants to<br></br>carry out the client authentication phase of the handshake (i.e.<br></br>request a certificate from the client).<br></br></para>
		/// </summary>
		/// <returns>
		/// <para>an instance of CertificateRequest, or null. </para>
		/// </returns>
		/// <java-name>
		/// getCertificateRequest
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.CertificateRequest CertificateRequest {
			// The attribute sits on the get accessor because Java exposes only the method
			// getCertificateRequest and no setter. The second argument is the JNI signature. The
			// third names a handler method on ITlsServerInvoker in the
			// BouncyCastleProviderLibraryBindings assembly. All three are matched as text at
			// runtime, so a typo or a renamed type still compiles but fails when Java calls in.
			[global::Android.Runtime.Register ("getCertificateRequest", "()Lorg/bouncycastle/crypto/tls/CertificateRequest;", "GetGetCertificateRequestHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return an implementation of CertificateStatus to be sent to the client, if the<br></br> client included a "status_request" extension in the ClientHello.<br></br></para>
		/// </summary>
		/// <java-name>
		/// getCertificateStatus
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.CertificateStatus CertificateStatus {
			// The class named in the JNI signature and the managed property type refer to the same
			// Java class. If one of them changes, the other must change with it.
			[global::Android.Runtime.Register ("getCertificateStatus", "()Lorg/bouncycastle/crypto/tls/CertificateStatus;", "GetGetCertificateStatusHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return an implementation of TlsCredentials to be used by the server; typically by an<br></br>implementation of TlsAuthentication.<br></br>Throws a TlsFatalAlert with alert_bad_certificate if no server credentials are available.<br></br></para>
		/// </summary>
		/// <returns>
		/// <para>a non-null instance implementing TlsCredentials. </para>
		/// </returns>
		/// <java-name>
		/// getCredentials
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.ITlsCredentials Credentials {
			// The managed type ITlsCredentials is bound from the Java interface TlsCredentials.
			// The leading "I" is the binding's naming convention and must not appear in the Java
			// name inside the signature string.
			[global::Android.Runtime.Register ("getCredentials", "()Lorg/bouncycastle/crypto/tls/TlsCredentials;", "GetGetCredentialsHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return an implementation of TlsKeyExchange that corresponds to the selected cipher suite.</para>
		/// </summary>
		/// <java-name>
		/// getKeyExchange
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.ITlsKeyExchange KeyExchange {
			// The result depends on the cipher suite that was chosen, so it is only meaningful
			// once SelectedCipherSuite has a value.
			[global::Android.Runtime.Register ("getKeyExchange", "()Lorg/bouncycastle/crypto/tls/TlsKeyExchange;", "GetGetKeyExchangeHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return an implementation of NewSessionTicket to be sent to the client, if the<br></br> client indicates support for the "session_ticket" extension in the<br></br> ClientHello, and the server chooses to use available mechanisms<br></br> (possibly in addition to running a full handshake) for<br></br> resuming the session.<br></br></para>
		/// </summary>
		/// <returns>
		/// <para>a non-null instance of NewSessionTicket (possibly being a NewSessionTicket<br></br>with empty content, if the server does not intend to avail the client of an<br></br>efficient mechanism for session resumption other than running a full handshake). </para>
		/// </returns>
		/// <java-name>
		/// getNewSessionTicket
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.NewSessionTicket NewSessionTicket {
			// To decline ticket-based resumption, return an empty NewSessionTicket rather than
			// null, because the caller expects an instance.
			[global::Android.Runtime.Register ("getNewSessionTicket", "()Lorg/bouncycastle/crypto/tls/NewSessionTicket;", "GetGetNewSessionTicketHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return the selected cipher suite (as assigned by IANA).</para>
		/// </summary>
		/// <java-name>
		/// getSelectedCipherSuite
		/// </java-name>
		int SelectedCipherSuite {
			// "()I" maps Java int to C# int. IANA cipher suite codes are two bytes, so every value
			// lies in 0..65535 and fits without sign problems. For example, the bytes 0x00 0x2F
			// give 47.
			[global::Android.Runtime.Register ("getSelectedCipherSuite", "()I", "GetGetSelectedCipherSuiteHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return the selected compression method (as assigned by IANA).</para>
		/// </summary>
		/// <java-name>
		/// getSelectedCompressionMethod
		/// </java-name>
		short SelectedCompressionMethod {
			// "()S" maps to Java short, which is a signed 16-bit value. TLS compression method
			// codes are single bytes in 0..255, so they always stay non-negative in a short.
			[global::Android.Runtime.Register ("getSelectedCompressionMethod", "()S", "GetGetSelectedCompressionMethodHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return server extensions that will be sent in an extended server hello message. The<br></br> format is map from Integer to byte[], where the key is the identifier for the<br></br> extension type, and the value is the encoded content of that extension.<br></br></para>
		/// </summary>
		/// <java-name>
		/// getServerExtensions
		/// </java-name>
		global::Java.Util.Hashtable ServerExtensions {
			// This stays a Java.Util.Hashtable rather than a .NET dictionary, so keys and values
			// are Java objects. To follow the format above, a key must be a Java Integer and a
			// value a Java byte array. Other types are not rejected on the .NET side.
			[global::Android.Runtime.Register ("getServerExtensions", "()Ljava/util/Hashtable;", "GetGetServerExtensionsHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return server supplemental data.</para>
		/// </summary>
		/// <java-name>
		/// getServerSupplementalData
		/// </java-name>
		global::Java.Util.Vector ServerSupplementalData {
			// This is exposed as a raw Java.Util.Vector with no element type. The Java caller, not
			// the compiler, decides which element types are valid.
			[global::Android.Runtime.Register ("getServerSupplementalData", "()Ljava/util/Vector;", "GetGetServerSupplementalDataHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Return the server's version (from ServerHello).</para>
		/// </summary>
		/// <java-name>
		/// getServerVersion
		/// </java-name>
		global::Org.Bouncycastle.Crypto.Tls.ProtocolVersion ServerVersion {
			// The result is a Bouncy Castle ProtocolVersion object, not a number. It is the
			// version the server places in ServerHello, so it should not be higher than the
			// version the client reported through NotifyClientVersion.
			[global::Android.Runtime.Register ("getServerVersion", "()Lorg/bouncycastle/crypto/tls/ProtocolVersion;", "GetGetServerVersionHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Lorg/bouncycastle/crypto/tls/TlsServerContext;)V", "GetInit_Lorg_bouncycastle_crypto_tls_TlsServerContext_Handler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Org.Bouncycastle.Crypto.Tls.ITlsServerContext p0);

		/// <summary>
		/// <para>Called by the protocol handler to report the client certificate, only if CertificateRequest<br></br> returned non-null.<br></br> Note: this method is responsible for certificate verification and validation.<br></br></para>
		/// </summary>
		/// <java-name>
		/// notifyClientCertificate
		/// </java-name>
		[global::Android.Runtime.Register ("notifyClientCertificate", "(Lorg/bouncycastle/crypto/tls/Certificate;)V", "GetNotifyClientCertificate_Lorg_bouncycastle_crypto_tls_Certificate_Handler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void NotifyClientCertificate (global::Org.Bouncycastle.Crypto.Tls.Certificate p0);

		/// <java-name>
		/// notifyClientVersion
		/// </java-name>
		[global::Android.Runtime.Register ("notifyClientVersion", "(Lorg/bouncycastle/crypto/tls/ProtocolVersion;)V", "GetNotifyClientVersion_Lorg_bouncycastle_crypto_tls_ProtocolVersion_Handler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void NotifyClientVersion (global::Org.Bouncycastle.Crypto.Tls.ProtocolVersion p0);

		/// <summary>
		/// <para>Called by the protocol handler to report whether the client offer represented a<br></br> fall back from a higher protocol version.</para>
		/// </summary>
		/// <java-name>
		/// notifyFallback
		/// </java-name>
		[global::Android.Runtime.Register ("notifyFallback", "(Z)V", "GetNotifyFallback_ZHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void NotifyFallback (bool p0);

		/// <summary>
		/// <para>Called by the protocol handler to report the cipher suites offered by the client.</para>
		/// </summary>
		/// <java-name>
		/// notifyOfferedCipherSuites
		/// </java-name>
		[global::Android.Runtime.Register ("notifyOfferedCipherSuites", "([I)V", "GetNotifyOfferedCipherSuites_arrayIHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void NotifyOfferedCipherSuites (int[] p0);

		/// <summary>
		/// <para>Called by the protocol handler to report the compression methods offered by the client.</para>
		/// </summary>
		/// <java-name>
		/// notifyOfferedCompressionMethods
		/// </java-name>
		[global::Android.Runtime.Register ("notifyOfferedCompressionMethods", "([S)V", "GetNotifyOfferedCompressionMethods_arraySHandler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void NotifyOfferedCompressionMethods (short[] p0);

		/// <summary>
		/// <para>Process extensions sent by the client in the ClientHello.</para>
		/// </summary>
		/// <java-name>
		/// processClientExtensions
		/// </java-name>
		[global::Android.Runtime.Register ("processClientExtensions", "(Ljava/util/Hashtable;)V", "GetProcessClientExtensions_Ljava_util_Hashtable_Handler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void ProcessClientExtensions (global::Java.Util.Hashtable p0);

		/// <summary>
		/// <para>Process supplemental data sent by the client (if any). see RFC<br></br> 4680</para>
		/// </summary>
		/// <java-name>
		/// processClientSupplementalData
		/// </java-name>
		[global::Android.Runtime.Register ("processClientSupplementalData", "(Ljava/util/Vector;)V", "GetProcessClientSupplementalData_Ljava_util_Vector_Handler:Org.Bouncycastle.Crypto.Tls.ITlsServerInvoker, BouncyCastleProviderLibraryBindings")]
		void ProcessClientSupplementalData (global::Java.Util.Vector p0);

	}
}
