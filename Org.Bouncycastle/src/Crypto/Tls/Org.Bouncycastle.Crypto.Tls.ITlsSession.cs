using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	/// <summary>
	/// <para>This type encapsulates a session with an attached SessionParameters instance. It is used to<br></br>negotiate new connections, and to resume open connections.<br></br></para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/crypto/tls/TlsSession
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/TlsSession", "", "Org.Bouncycastle.Crypto.Tls.ITlsSessionInvoker")]
	public interface ITlsSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// isResumable
		/// </java-name>
		bool IsResumable {
			// A Java boolean getter named with "is" ("()Z") becomes a bool property without the
			// prefix. The Register name must stay isResumable, because that exact Java name is
			// looked up at runtime.
			[global::Android.Runtime.Register ("isResumable", "()Z", "GetIsResumableHandler:Org.Bouncycastle.Crypto.Tls.ITlsSessionInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
		/// <summary>
		/// <para>Export a snapshot of SessionParameters for the current session state, if valid. Any changes to the state of this<br></br>TlsSession will have no effect on exported SessionParameters.<br></br></para>
		/// </summary>
		/// <returns>
		/// <para>a SessionParameters object if valid, or null (e.g. if either the session is closed, or if resumption is not supported). </para>
		/// </returns>
		/// <java-name>
		/// exportSessionParameters
		/// </java-name>
		[global::Android.Runtime.Register ("exportSessionParameters", "()Lorg/bouncycastle/crypto/tls/SessionParameters;", "GetExportSessionParametersHandler:Org.Bouncycastle.Crypto.Tls.ITlsSessionInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Crypto.Tls.SessionParameters ExportSessionParameters ();

		/// <summary>
		/// <para>Returns the session ID.</para>
		/// </summary>
		/// <returns>
		/// <para>the session ID, or null (if either the session is closed, or if resumption is not supported). </para>
		/// </returns>
		/// <java-name>
		/// getSessionID
		/// </java-name>
		[global::Android.Runtime.Register ("getSessionID", "()[B", "GetGetSessionIDHandler:Org.Bouncycastle.Crypto.Tls.ITlsSessionInvoker, BouncyCastleProviderLibraryBindings")]
		byte[] GetSessionID ();

		/// <summary>
		/// <para>marks this TlsSession as invalid and any open TlsProtocol objects using this session as closed.</para>
		/// </summary>
		/// <java-name>
		/// invalidate
		/// </java-name>
		[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler:Org.Bouncycastle.Crypto.Tls.ITlsSessionInvoker, BouncyCastleProviderLibraryBindings")]
		void Invalidate ();

	}
}
