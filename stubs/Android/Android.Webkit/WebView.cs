// Stands in for the Android host (Mono.Android): android.webkit. No page is rendered and no
// script runs: a web view keeps its settings, clients, script interfaces and the URL it was asked
// to load, and tells its client the page started and finished.
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit;

[Register("android/webkit/WebView", DoNotGenerateAcw = true)]
public class WebView : Android.Widget.FrameLayout
{
	readonly Dictionary<string, Java.Lang.Object> interfaces = new();
	readonly List<string?> history = new();

	public WebView(Context? context) : base(context) { }
	public WebView(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	protected WebView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public WebSettings Settings { get; } = new();
	public string? Url { get; private set; }
	public IDictionary<string, string>? Headers { get; private set; }
	public WebViewClient? Client { get; private set; }
	public WebChromeClient? ChromeClient { get; private set; }
	public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => interfaces;
	public List<string> EvaluatedScripts { get; } = new();

	public event EventHandler<DownloadEventArgs>? Download;

	public void SetWebViewClient(WebViewClient? client) => Client = client;
	public void SetWebChromeClient(WebChromeClient? client) => ChromeClient = client;
	public void AddJavascriptInterface(Java.Lang.Object? @object, string? name) { if (@object != null && name != null) interfaces[name] = @object; }

	public void LoadUrl(string? url) => LoadUrl(url, null);
	public void LoadUrl(string? url, IDictionary<string, string>? additionalHttpHeaders)
	{
		history.Add(url);
		Show(url, additionalHttpHeaders);
	}

	void Show(string? url, IDictionary<string, string>? additionalHttpHeaders)
	{
		Url = url;
		Headers = additionalHttpHeaders;
		Client?.OnPageStarted(this, url, null);
		Client?.OnPageFinished(this, url);
	}

	public void EvaluateJavascript(string script, IValueCallback? resultCallback)
	{
		EvaluatedScripts.Add(script);
		resultCallback?.OnReceiveValue(null);
	}

	// The pages loaded, back to the last ClearHistory; Back shows the one before.
	public bool CanGoBack() => history.Count > 1;
	public void GoBack()
	{
		if (!CanGoBack())
			return;
		history.RemoveAt(history.Count - 1);
		Show(history[^1], null);
	}
	public void ClearHistory() => history.RemoveRange(0, Math.Max(0, history.Count - 1));
	public void ClearCache(bool includeDiskFiles) { }
	public bool IsPaused { get; private set; }
	public void OnPause() => IsPaused = true;
	public void OnResume() => IsPaused = false;

	public void StopLoading() { }
	public void Destroy() { }

	// A download the page asks for, as the browser would hand it over.
	public void OnDownload(DownloadEventArgs args) => Download?.Invoke(this, args);
}

[Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
public class WebSettings : Java.Lang.Object
{
	public bool JavaScriptEnabled { get; set; }
	public bool DomStorageEnabled { get; set; }
	public bool AppCacheEnabled { get; private set; }
	public void SetAppCacheEnabled(bool flag) => AppCacheEnabled = flag;
}

[Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
public class WebViewClient : Java.Lang.Object
{
	public virtual bool ShouldOverrideUrlLoading(WebView? view, IWebResourceRequest? request) => false;
	public virtual void OnPageStarted(WebView? view, string? url, Android.Graphics.Bitmap? favicon) { }
	public virtual void OnPageFinished(WebView? view, string? url) { }
	public virtual void OnReceivedError(WebView? view, IWebResourceRequest? request, WebResourceError? error) { }
	public virtual WebResourceResponse? ShouldInterceptRequest(WebView? view, IWebResourceRequest? request) => null;
}

[Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
public class WebChromeClient : Java.Lang.Object
{
	public virtual bool OnShowFileChooser(WebView? webView, IValueCallback? filePathCallback, FileChooserParams? fileChooserParams) => false;

	[Register("android/webkit/WebChromeClient$FileChooserParams", DoNotGenerateAcw = true)]
	public abstract class FileChooserParams : Java.Lang.Object
	{
		public abstract Intent CreateIntent();
	}
}

[Register("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
public interface IWebResourceRequest : IJavaObject, IJavaPeerable
{
	Android.Net.Uri? Url { get; }
	string? Method { get; }
	IDictionary<string, string>? RequestHeaders { get; }
}

[Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
public abstract class WebResourceError : Java.Lang.Object
{
	public abstract Java.Lang.ICharSequence? DescriptionFormatted { get; }
	public string? Description => DescriptionFormatted?.ToString();
	public abstract ClientError ErrorCode { get; }
}

public enum ClientError { Unknown = -1, HostLookup = -2, Connect = -6, Timeout = -8 }

[Register("android/webkit/WebResourceResponse", DoNotGenerateAcw = true)]
public class WebResourceResponse : Java.Lang.Object
{
	public WebResourceResponse(string? mimeType, string? encoding, Stream? data) { MimeType = mimeType; Encoding = encoding; Data = data; }

	public string? MimeType { get; }
	public string? Encoding { get; }
	public Stream? Data { get; }
}

[Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
public interface IValueCallback : IJavaObject, IJavaPeerable
{
	void OnReceiveValue(Java.Lang.Object? value);
}

public class DownloadEventArgs : EventArgs
{
	public DownloadEventArgs(string url, string userAgent, string contentDisposition, string mimetype, long contentLength)
	{
		Url = url;
		UserAgent = userAgent;
		ContentDisposition = contentDisposition;
		Mimetype = mimetype;
		ContentLength = contentLength;
	}

	public string Url { get; }
	public string UserAgent { get; }
	public string ContentDisposition { get; }
	public string Mimetype { get; }
	public long ContentLength { get; }
}

[Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
public class CookieManager : Java.Lang.Object
{
	readonly Dictionary<string, List<string>> cookies = new();

	public static CookieManager Instance { get; } = new();

	public bool AcceptCookie { get; private set; } = true;
	public void SetAcceptCookie(bool accept) => AcceptCookie = accept;
	public void SetAcceptThirdPartyCookies(WebView? webview, bool accept) { }
	public void SetCookie(string? url, string? value) { if (url != null && value != null) { lock (cookies) { if (!cookies.TryGetValue(url, out var l)) cookies[url] = l = new(); l.Add(value); } } }
	public string? GetCookie(string? url) { lock (cookies) return url != null && cookies.TryGetValue(url, out var l) ? string.Join("; ", l) : null; }
	public void RemoveAllCookies(IValueCallback? callback) { lock (cookies) cookies.Clear(); callback?.OnReceiveValue(new Java.Lang.Boolean(true)); }
	public void Flush() { }
}

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public sealed class JavascriptInterfaceAttribute : Attribute { }
