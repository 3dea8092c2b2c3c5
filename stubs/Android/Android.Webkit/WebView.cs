// Stands in for the Android host (Mono.Android): android.webkit. Nothing is drawn. A web view keeps
// its settings, clients, script interfaces and the URL it was asked to load. An http(s) page is fetched
// from its server as Android loads it (not while the phone has no active network), telling the client
// (ShouldInterceptRequest for the page and its requests, OnReceivedError, OnPageFinished); its inline
// scripts, and those the app evaluates in it, run in a JavaScript engine (Jint) with the page's window,
// the registered interfaces, setTimeout, fetch (with its response's blob) and FileReader's readAsDataURL.
// A link of the page followed (FollowLink) goes to the client's ShouldOverrideUrlLoading first, as a tap
// does. The phone's hosts entries (Hosts) send a mapped host's requests to another server.
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Interop;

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

	// The page on screen as its server sent it (null before it has loaded, or when it could not).
	public string? Page { get; private set; }

	void Show(string? url, IDictionary<string, string>? additionalHttpHeaders)
	{
		Url = url;
		Headers = additionalHttpHeaders;
		Page = null;
		var load = ++loads;
		Client?.OnPageStarted(this, url, null);
		if (url != null && (url.StartsWith("http://") || url.StartsWith("https://")))
			Load(load, url, additionalHttpHeaders);
		else {
			scripts = null;
			Client?.OnPageFinished(this, url);
		}
	}

	// The phone's hosts entries, as on a test phone: a request to a host of one of these domains (or their
	// subdomains) goes to the server mapped to it, over plain http, with the host's own Host header.
	public static Dictionary<string, string> Hosts { get; } = new();

	static Uri ServerOf(Uri uri) => Hosts.FirstOrDefault(h => uri.Host == h.Key || uri.Host.EndsWith("." + h.Key)).Value is { } server ? new Uri(new Uri(server), uri.PathAndQuery) : uri;

	static readonly HttpClient http = new(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });
	int loads;

	// The page loads while the main thread goes on, as on Android, and the client hears of it on the main
	// thread: the page, its scripts in the page's order, then OnPageFinished, also after an error. A newer
	// load, StopLoading or Destroy ends this one.
	async void Load(int load, string url, IDictionary<string, string>? headers)
	{
		var (page, _, _, _) = await Fetch(url, headers, mainFrame: true);
		if (load != loads)
			return;
		if (page != null) {
			Page = page;
			var engine = scripts = Scripts(url);
			scriptsProcess = process;
			foreach (Match script in Regex.Matches(page, @"<script\b[^>]*>(.*?)</script>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
				Run(engine, () => engine.Evaluate(script.Groups[1].Value));
		}
		Client?.OnPageFinished(this, url);
	}

	// One request of the page: the client may answer it (ShouldInterceptRequest), else its server does,
	// with the cookies kept for it. A page that is a file (not text) is handed over as a download. Status 0:
	// no answer.
	async Task<(string? Body, int Status, byte[]? Data, string? Type)> Fetch(string url, IDictionary<string, string>? headers, bool mainFrame, string method = "GET", string? body = null)
	{
		var request = new ResourceRequest(url, headers, method);
		if (Client?.ShouldInterceptRequest(this, request) is { } answer)
			return (answer.Data == null ? "" : await new StreamReader(answer.Data).ReadToEndAsync(), 200, null, answer.MimeType);
		try {
			// With no active network nothing goes out: Android's web view reports it as a failed host lookup.
			if (Android.App.Application.Context.GetSystemService(Context.ConnectivityService) is Android.Net.ConnectivityManager { ActiveNetwork: null })
				throw new HttpRequestException(HttpRequestError.NameResolutionError, "net::ERR_INTERNET_DISCONNECTED");
			using var message = new HttpRequestMessage(new HttpMethod(method), ServerOf(new Uri(url))) { Headers = { Host = new Uri(url).Authority } };
			if (body != null)
				message.Content = new ByteArrayContent(Encoding.UTF8.GetBytes(body));
			foreach (var header in headers ?? new Dictionary<string, string>())
				if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
					message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
			if (CookieManager.Instance.GetCookie(url) is { Length: > 0 } cookie)
				message.Headers.Add("Cookie", cookie);
			using var response = await http.SendAsync(message);
			foreach (var setCookie in response.Headers.TryGetValues("Set-Cookie", out var set) ? set : [])
				CookieManager.Instance.SetCookie(url, setCookie);
			var type = response.Content.Headers.ContentType?.MediaType ?? "text/html";
			if (mainFrame && !type.StartsWith("text/")) {
				OnDownload(new DownloadEventArgs(url, "", response.Content.Headers.ContentDisposition?.ToString() ?? "", type, response.Content.Headers.ContentLength ?? -1));
				return (null, 0, null, null);
			}
			return (await response.Content.ReadAsStringAsync(), (int)response.StatusCode, await response.Content.ReadAsByteArrayAsync(), type);
		} catch (HttpRequestException e) {
			if (mainFrame)
				Client?.OnReceivedError(this, request, new ResourceError(e.HttpRequestError == HttpRequestError.NameResolutionError ? ClientError.HostLookup : ClientError.Connect, e.Message));
			return (null, 0, null, null);
		}
	}

	// The scripts of the page on screen (null while none is): one engine a page, whose global object is
	// the page's window, with the interfaces registered when it loaded; it stays until the next page comes.
	Engine? scripts;
	int scriptsProcess;

	// The app's process: the timers and requests of its pages end with it.
	static int process;
	public static void EndProcess() => process++;
	bool Live(Engine engine) => scripts == engine && scriptsProcess == process;

	Engine Scripts(string pageUrl)
	{
		var engine = new Engine();
		engine.SetValue("window", engine.Global);
		foreach (var (name, target) in interfaces)
			engine.SetValue(name, Bridge(engine, target));
		// A timer posts its callback to the main thread when it is due; the page's end drops it.
		engine.SetValue("setTimeout", new ClrFunction(engine, "setTimeout", (_, arguments) => {
			var (main, callback) = (SynchronizationContext.Current, arguments.At(0));
			Task.Delay(Math.Max(0, TypeConverter.ToInt32(arguments.At(1)))).ContinueWith(_ => main?.Post(_ => {
				if (Live(engine))
					Run(engine, () => engine.Invoke(callback));
			}, null));
			return JsValue.Undefined;
		}));
		engine.Execute("function FileReader() {} FileReader.prototype.readAsDataURL = function (blob) { var reader = this; setTimeout(function () { reader.result = 'data:' + blob.type + ';base64,' + blob.base64; reader.onloadend(); }, 0); };");
		engine.SetValue("fetch", new ClrFunction(engine, "fetch", (_, arguments) => Request(engine, new Uri(new Uri(pageUrl), TypeConverter.ToString(arguments.At(0))).ToString(), arguments.At(1))));
		return engine;
	}

	// fetch(url, { method, headers, body }): the request goes as the page's resources do, and its promise
	// gives the response (its ok, status and blob()), or fails when no answer came.
	JsValue Request(Engine engine, string url, JsValue init)
	{
		var (promise, resolve, reject) = engine.Advanced.RegisterPromise();
		var options = init.IsObject() ? init.AsObject() : null;
		var headers = options?.Get("headers") is ObjectInstance given ? given.GetOwnPropertyKeys().ToDictionary(k => k.ToString(), k => TypeConverter.ToString(given.Get(k))) : null;
		var method = options?.Get("method") is JsString name ? name.ToString() : "GET";
		var body = options?.Get("body") is JsString text ? text.ToString() : null;
		Answer();
		return promise;

		async void Answer()
		{
			var (_, status, data, type) = await Fetch(url, headers, mainFrame: false, method, body);
			if (!Live(engine))
				return;
			var response = new JsObject(engine);
			response.Set("status", status);
			response.Set("ok", status is >= 200 and < 300);
			var blob = new JsObject(engine);
			blob.Set("type", type ?? "");
			blob.Set("base64", Convert.ToBase64String(data ?? []));
			response.Set("blob", new ClrFunction(engine, "blob", (_, _) => {
				var (read, resolveRead, _) = engine.Advanced.RegisterPromise();
				resolveRead(blob);
				return read;
			}));
			Run(engine, () => {
				if (status == 0)
					reject(new JsString("TypeError: Failed to fetch"));
				else
					resolve(response);
			});
		}
	}

	// A registered interface as the page sees it: its [JavascriptInterface] methods under their exported
	// names, called with the page's arguments; an exception of the method goes to the page's script.
	static JsObject Bridge(Engine engine, Java.Lang.Object target)
	{
		var bridge = new JsObject(engine);
		foreach (var method in target.GetType().GetMethods().Where(m => m.GetCustomAttribute<JavascriptInterfaceAttribute>() != null))
			bridge.Set(method.GetCustomAttribute<ExportAttribute>()?.Name ?? method.Name, new ClrFunction(engine, method.Name, (_, arguments) => {
				try {
					return JsValue.FromObject(engine, method.Invoke(target, method.GetParameters().Select((p, i) => Argument(arguments.At(i), p.ParameterType)).ToArray()));
				} catch (TargetInvocationException e) {
					throw new JavaScriptException($"Java exception was raised during method invocation: {e.InnerException?.GetType().Name}");
				}
			}));
		return bridge;
	}

	static object? Argument(JsValue value, Type type) =>
		value.IsNull() || value.IsUndefined() ? null
		: type == typeof(string) ? TypeConverter.ToString(value)
		: Convert.ChangeType(value.ToObject(), Nullable.GetUnderlyingType(type) ?? type, System.Globalization.CultureInfo.InvariantCulture);

	// A script of the page, then the work it queued (promise reactions); its error goes to the console.
	static void Run(Engine engine, Action script)
	{
		try {
			script();
			engine.Advanced.ProcessTasks();
		} catch (Exception e) when (e is JintException or Acornima.ParseErrorException) {
			Console.WriteLine($"  (page script: {e.Message})");
		}
	}

	// A tap on a link of the page (its address, relative to the page's): the client may take it
	// (ShouldOverrideUrlLoading), else the web view loads it; with no client the phone's browser opens it.
	public void FollowLink(string href)
	{
		var url = Url == null ? href : new Uri(new Uri(Url), href).ToString();
		if (Client == null)
			Context?.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)).AddFlags(ActivityFlags.NewTask));
		else if (!Client.ShouldOverrideUrlLoading(this, new ResourceRequest(url, null)))
			LoadUrl(url);
	}

	// The links of the page on screen: their addresses and texts.
	public IEnumerable<(string Href, string Text)> Links => Page == null ? [] : Regex.Matches(Page, @"<a\b[^>]*?\bhref\s*=\s*[""']([^""']+)[""'][^>]*>(.*?)</a>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
		.Select(m => (m.Groups[1].Value, Regex.Replace(m.Groups[2].Value, "<[^>]*>", "").Trim()));

	// A script the app runs in the page on screen (while the next one loads, still the old one, as on Android).
	public void EvaluateJavascript(string script, IValueCallback? resultCallback)
	{
		EvaluatedScripts.Add(script);
		if (scripts is { } engine)
			Run(engine, () => engine.Evaluate(script));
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

	public void StopLoading() => loads++;
	public void Destroy() { loads++; scripts = null; }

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

// A request of the page (the page itself or one of its scripts' fetches), as the client is asked about it.
sealed class ResourceRequest : Java.Lang.Object, IWebResourceRequest
{
	public ResourceRequest(string url, IDictionary<string, string>? headers, string method = "GET") { Url = Android.Net.Uri.Parse(url); RequestHeaders = headers ?? new Dictionary<string, string>(); Method = method; }

	public Android.Net.Uri? Url { get; }
	public string? Method { get; }
	public IDictionary<string, string>? RequestHeaders { get; }
}

sealed class ResourceError : WebResourceError
{
	public ResourceError(ClientError code, string description) { ErrorCode = code; DescriptionFormatted = new Java.Lang.String(description); }

	public override Java.Lang.ICharSequence? DescriptionFormatted { get; }
	public override ClientError ErrorCode { get; }
}

[Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
public abstract class WebResourceError : Java.Lang.Object
{
	public abstract Java.Lang.ICharSequence? DescriptionFormatted { get; }
	public string? Description => DescriptionFormatted?.ToString();
	public abstract ClientError ErrorCode { get; }
}

public enum ClientError { HostLookup = -2, Connect = -6 }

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

// Cookies by host: one set for a URL (or a bare host) goes with the requests to that host, and to the
// hosts of its Domain attribute; one whose Domain does not take in the host is refused, as Android does.
[Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
public class CookieManager : Java.Lang.Object
{
	readonly List<(string Host, string? Domain, string Name, string Value)> cookies = new();

	public static CookieManager Instance { get; } = new();

	public bool AcceptCookie { get; private set; } = true;
	public void SetAcceptCookie(bool accept) => AcceptCookie = accept;
	public void SetAcceptThirdPartyCookies(WebView? webview, bool accept) { }
	public void SetCookie(string? url, string? value)
	{
		if (url == null || value == null)
			return;
		var parts = value.Split(';', StringSplitOptions.TrimEntries);
		var domain = parts.Skip(1).FirstOrDefault(p => p.StartsWith("domain=", StringComparison.OrdinalIgnoreCase))?[7..].TrimStart('.');
		var (host, pair) = (HostOf(url), parts[0].Split('=', 2));
		if (domain != null && !InDomain(host, domain))
			return;
		lock (cookies) {
			cookies.RemoveAll(c => c.Host == host && c.Name == pair[0]);
			cookies.Add((host, domain, pair[0], pair.Length > 1 ? pair[1] : ""));
		}
	}
	public string? GetCookie(string? url)
	{
		var host = url == null ? "" : HostOf(url);
		lock (cookies) {
			var sent = cookies.Where(c => c.Host == host || (c.Domain != null && InDomain(host, c.Domain))).Select(c => $"{c.Name}={c.Value}").ToList();
			return sent.Count == 0 ? null : string.Join("; ", sent);
		}
	}
	public void RemoveAllCookies(IValueCallback? callback) { lock (cookies) cookies.Clear(); callback?.OnReceiveValue(new Java.Lang.Boolean(true)); }
	public void Flush() { }

	static string HostOf(string url) => Uri.TryCreate(url, UriKind.Absolute, out var uri) && uri.Host.Length > 0 ? uri.Host : url.Split('/')[0];
	static bool InDomain(string host, string domain) => host == domain || host.EndsWith("." + domain);
}

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public sealed class JavascriptInterfaceAttribute : Attribute { }
