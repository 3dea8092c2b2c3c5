/*
 * Web view arguments: URL, identity flag and URL parameter type, optionally with a title plus
 * either a closing pop-up flag or an analytics view name. The two longer constructors chain to the
 * shortest one, so those three values are always set. Title, ShowClosingPopUp and
 * AnalyticsViewName keep null or false unless their overload sets them.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class WebViewArgs
{
    public string? Title { get; }

    public string Url { get; }

    public bool IsIdentityNeeded { get; }

    public string? AnalyticsViewName { get; }

    public WebViewUrlParametersType UrlParametersType { get; }

    public bool ShowClosingPopUp { get; }

    public WebViewArgs(string url, bool isIdentityNeeded, WebViewUrlParametersType urlParametersType = WebViewUrlParametersType.Default)
    {
        Url = url;
        IsIdentityNeeded = isIdentityNeeded;
        UrlParametersType = urlParametersType;
    }

    public WebViewArgs(
        string title,
        string url,
        bool isIdentityNeeded,
        WebViewUrlParametersType urlParametersType = WebViewUrlParametersType.Default,
        bool showClosingPopUp = false)
        : this(url, isIdentityNeeded, urlParametersType)
    {
        Title = title;
        ShowClosingPopUp = showClosingPopUp;
    }

    public WebViewArgs(
        string title,
        string url,
        bool isIdentityNeeded,
        WebViewUrlParametersType urlParametersType,
        string analyticsViewName)
        : this(url, isIdentityNeeded, urlParametersType)
    {
        Title = title;
        AnalyticsViewName = analyticsViewName;
    }
}
