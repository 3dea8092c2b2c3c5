// Stands in for the Android host (Mono.Android): Xamarin.Android.Net's HTTP handlers. There is no
// Java network stack here, so the requests go out through the .NET handler; while the phone has no
// active network (its ConnectivityManager's), a request fails with Java's exception, as on Android.
namespace Xamarin.Android.Net;

public class AndroidMessageHandler : HttpClientHandler
{
	protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
		global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.ConnectivityService) is global::Android.Net.ConnectivityManager { ActiveNetwork: null }
			? Task.FromException<HttpResponseMessage>(new Java.Net.SocketException("Network is unreachable"))
			: base.SendAsync(request, cancellationToken);
}

public class AndroidClientHandler : AndroidMessageHandler
{
	// No Java TLS stack: no custom socket factory or host name check is in force.
	protected virtual Javax.Net.Ssl.SSLSocketFactory? ConfigureCustomSSLSocketFactory(Javax.Net.Ssl.HttpsURLConnection connection) => null;
	protected virtual Javax.Net.Ssl.IHostnameVerifier? GetSSLHostnameVerifier(Javax.Net.Ssl.HttpsURLConnection connection) => null;
}
