// Stands in for the Android host (Mono.Android): the javax.net.ssl types the app names.
using Android.Runtime;
using Java.Interop;

namespace Javax.Net.Ssl;

[Register("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw = true)]
public abstract class HttpsURLConnection : Java.Net.HttpURLConnection
{
	protected HttpsURLConnection(Java.Net.URL url) : base(url) { }
}

/// <summary>
/// Mono.Android's SSLSocketFactory has a Default and abstract socket-creating methods; this one has
/// neither.
/// </summary>
[Register("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
public abstract class SSLSocketFactory : Java.Lang.Object { }

[Register("javax/net/ssl/HostnameVerifier", "", "Javax.Net.Ssl.IHostnameVerifierInvoker")]
public interface IHostnameVerifier : IJavaObject, IJavaPeerable
{
	bool Verify(string? hostname, ISSLSession? session);
}

[Register("javax/net/ssl/SSLSession", "", "Javax.Net.Ssl.ISSLSessionInvoker")]
public interface ISSLSession : IJavaObject, IJavaPeerable { }
