/*
 * Hosts the support chat in a web view, picking one of two chat flows by the view model's
 * IsCloserChat flag. The flag decides both which JavaScript bridge is registered and which script
 * hooks reach the view model after loading. Before loading, cookies are reset and, when a web
 * identity exists, an identity cookie is set for the chat host.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Droid.Utils.WebViewUtils;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Droid.Views.Contact.Support.Chat;

[BottomAnimationPresentation]
[Activity(
    Label = "ChatView",
    ScreenOrientation = ScreenOrientation.Portrait,
    NoHistory = false)]
public class ChatView : BaseContactWebView<ChatViewModel, ChatArgs>
{
    /// <summary>
    /// Domain attribute written into the identity cookie in LoadWebViewRequest.
    /// </summary>
    private const string DOMAIN = ".telecom.example";

    public bool IsWebViewVisible
    {
        // Reads false before the web view exists, and the setter ignores writes then; hiding uses
        // Invisible, so the view keeps its layout space.
        get => WebView != null && WebView.Visibility == ViewStates.Visible;

        set
        {
            if (WebView == null)
                return;

            WebView.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
        }
    }

    /// <summary>
    /// Back goes through the view model's command instead of closing the activity directly.
    /// </summary>
    public override void OnBackPressed() => ViewModel.GoBackCommand.Execute();

    protected override int GetContentViewId() => Resource.Layout.activity_webview;

    protected override void BindAdditionalControls(
        MvvmCross.Binding.BindingContext.MvxFluentBindingDescriptionSet<BaseView, ChatViewModel> set)
    {
        set.Bind(this)
            .For(view => view.IsWebViewVisible)
            .To(viewModel => viewModel.IsWebViewVisible)
            .OneWay();

        base.BindAdditionalControls(set);
    }

    protected override void LoadWebViewRequest()
    {
        if (!CanLoadWebView())
            return;

        var cookieManager = Android.Webkit.CookieManager.Instance;
        if (cookieManager == null)
            return;

        cookieManager.SetAcceptThirdPartyCookies(WebView, true);
        cookieManager.SetAcceptCookie(true);
        cookieManager.RemoveAllCookies(null);

        // The bridge is added before LoadUrl so the page can reach it on this load.
        AddJavascriptInterface();

        Log.Debug(this, ViewModel.ChatUrl, "LoadWebViewRequest");

        // Skipped when WebIdentity is null or empty; otherwise the cookie is set for the chat
        // URL's host.
        if (!string.IsNullOrEmpty(ViewModel.WebIdentity))
        {
            Uri uri = new(ViewModel.ChatUrl);
            cookieManager.SetCookie(uri.Host, $"onlineCookie={ViewModel.WebIdentity};path=/;domain={DOMAIN}");
        }

        WebView.LoadUrl(ViewModel.ChatUrl);
    }

    protected override void WebViewLoaded()
    {
        // Each branch passes hooks matching the bridge that AddJavascriptInterface registered for
        // the same flag; only the closer flow gets the timeout callback.
        if (ViewModel.IsCloserChat)
        {
            ViewModel.WebViewLoaded(
                "AndroidCallback.OnClose(reason)",
                "AndroidCallback.OnAuthorized(id_token)",
                CheckTimeoutCallback);

            return;
        }

        ViewModel.GenesysWebViewLoaded(
            "AndroidCallback.OnChatFinished()",
            "AndroidCallback.OnCurrentStateInfo(state.current)",
            "AndroidCallback.DownloadFile(jsonConfig)");
    }

    protected override void InitWebView()
    {
        base.InitWebView();

        WebView?.SetWebChromeClient(new ChatWebChromeClient());
    }

    protected override void ReceivedError() => ViewModel.ShowError();

    private Task IdTokenReceived(string idToken) => ViewModel.VerifyIdToken(idToken);

    private void AddJavascriptInterface()
    {
        if (ViewModel.IsCloserChat)
        {
            WebView.AddJavascriptInterface(
                new JsChatCloserInterface(ChatCloseCallback, IdTokenReceived, CheckTimeout),
                CALLBACK_NAME);

            return;
        }

        WebView.AddJavascriptInterface(
            new JsChatInterface(ChatCloseCallback, CurrentStateReceived, DownloadFile),
            CALLBACK_NAME);
    }

    private Task DownloadFile(string jsonConfig) => ViewModel.DownloadFile(jsonConfig);

    private Task CurrentStateReceived(string currentState) => ViewModel.CurrentStateReceived(currentState);

    private Task ChatCloseCallback() => ViewModel.ChatCloseCallback();

    private bool CanLoadWebView() => ViewModel.CanLoadWebView();
}
