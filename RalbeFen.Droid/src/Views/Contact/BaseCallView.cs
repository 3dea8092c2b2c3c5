/*
 * Base for web-view call screens: it registers a JavaScript bridge that forwards mobile config and
 * timeout checks to the view model, then resets cookies and loads the view model's click-to-call
 * URL. Cancelling progress stops the page and closes the view model.
 */
using AndroidX.AppCompat.Widget;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Droid.Utils.WebViewUtils;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Droid.Views.Contact;

public abstract class BaseCallView<TViewModel, TParameter> : BaseContactWebView<TViewModel, TParameter>
    where TViewModel : BaseCallViewModel<TParameter>
{
    protected override bool CancelableProgress => true;

    /// <summary>
    /// Assigned to an Action, so the base class cannot await the task returned by StopLoading.
    /// </summary>
    protected override Action StopProgress => async () => await StopLoading();

    protected override void LoadWebViewRequest()
    {
        Log.Debug(this, ViewModel.ClickToCallUrl, "LoadWebViewRequest");
        WebView?.LoadUrl(ViewModel.ClickToCallUrl);
    }

    protected override void InitWebView()
    {
        base.InitWebView();

        // The bridge is registered before the cookie check, so it stays in place even when the
        // cookie manager is null.
        WebView?.AddJavascriptInterface(new JsClick2CallInterface(MobileConfigReceived, CheckTimeout), CALLBACK_NAME);

        var cookieManager = Android.Webkit.CookieManager.Instance;
        if (cookieManager == null)
            return;

        cookieManager.SetAcceptThirdPartyCookies(WebView, true);
        cookieManager.SetAcceptCookie(true);
        // Clears stored cookies so each call page starts without cookies from earlier loads.
        cookieManager.RemoveAllCookies(null);
    }

    /// <summary>
    /// Passes the timeout callback and the script text that calls the bridge with jsonConfig.
    /// </summary>
    protected override void WebViewLoaded() =>
        ViewModel.WebViewLoaded(CheckTimeoutCallback, "AndroidCallback.OnMobileConfigReceived(jsonConfig);");

    protected override void ReceivedError() => ViewModel.ShowC2CError();

    private async Task StopLoading()
    {
        WebView.StopLoading();

        await ViewModel.Close();
    }

    private void MobileConfigReceived(string config) => ViewModel.MobileConfigReceived(config);
}
