// Stands in for the Android host (Mono.Android): Xamarin.Android.Net's HTTP handlers. There is no
// Java network stack here, so the requests go out through the .NET handler.
namespace Xamarin.Android.Net;

public class AndroidMessageHandler : HttpClientHandler { }

public class AndroidClientHandler : AndroidMessageHandler
{
	// No Java TLS stack: no custom socket factory or host name check is in force.
	protected virtual Javax.Net.Ssl.SSLSocketFactory? ConfigureCustomSSLSocketFactory(Javax.Net.Ssl.HttpsURLConnection connection) => null;
	protected virtual Javax.Net.Ssl.IHostnameVerifier? GetSSLHostnameVerifier(Javax.Net.Ssl.HttpsURLConnection connection) => null;
}
