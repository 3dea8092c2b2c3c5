// Stands in for the Android host (Mono.Android): the java.net types the app names. A connection
// reads its URL through .NET, as there is no Java network stack here.
using Android.Runtime;

namespace Java.Net;

[Register("java/net/URL", DoNotGenerateAcw = true)]
public sealed class URL : Java.Lang.Object
{
	public URL(string spec) { Spec = spec; }

	public string Spec { get; }
	public URLConnection OpenConnection() => new HttpConnection(this);
	public override string ToString() => Spec;

	sealed class HttpConnection : HttpURLConnection { public HttpConnection(URL url) : base(url) { } }
}

[Register("java/net/URLConnection", DoNotGenerateAcw = true)]
public abstract class URLConnection : Java.Lang.Object
{
	static readonly System.Net.Http.HttpClient http = new();

	protected URLConnection(URL url) { Url = url; }

	public URL Url { get; }
	public bool DoInput { get; set; } = true;
	public virtual void Connect() { }
	public virtual Stream InputStream => http.GetStreamAsync(Url.Spec).GetAwaiter().GetResult();
}

[Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
public abstract class HttpURLConnection : URLConnection
{
	protected HttpURLConnection(URL url) : base(url) { }

	public virtual void Disconnect() { }
}

[Register("java/net/SocketException", DoNotGenerateAcw = true)]
public class SocketException : Java.IO.IOException
{
	public SocketException() { }
	public SocketException(string? message) : base(message) { }
}
