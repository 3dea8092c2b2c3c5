/*
 * Carries what a web view screen needs: the URL, whether an identity is needed, how URL parameters
 * are handled, and optionally a title and header visibility. The three constructors chain, each
 * adding one more value to the shorter one, and UrlParametersType falls back to Default when
 * omitted.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel._base
{
    public class WebViewArgs
    {
        public string Title { get; }
        public string Url { get; }

        public bool IsIdentityNeeded { get; }
        public bool IsHeaderVisible { get; }

        public WebViewUrlParametersType UrlParametersType { get; }

        /// <summary>
        /// Leaves Title null and IsHeaderVisible false; for example, new WebViewArgs(url, true)
        /// gives Default parameters, no title and a hidden header.
        /// </summary>
        public WebViewArgs(string url, bool isIdentityNeeded, WebViewUrlParametersType urlParametersType = WebViewUrlParametersType.Default)
        {
            Url = url;
            IsIdentityNeeded = isIdentityNeeded;
            UrlParametersType = urlParametersType;
        }
        
        public WebViewArgs(string title, string url, bool isIdentityNeeded, WebViewUrlParametersType urlParametersType = WebViewUrlParametersType.Default) : this(url, isIdentityNeeded, urlParametersType)
        {
            Title = title;
        }
        
        /// <summary>
        /// Runs the title constructor first, which runs the base one, so all five properties end up
        /// set.
        /// </summary>
        public WebViewArgs(string title, string url, bool isIdentityNeeded, bool isHeaderVisible, WebViewUrlParametersType urlParametersType = WebViewUrlParametersType.Default) : this(title, url, isIdentityNeeded, urlParametersType)
        {
            IsHeaderVisible = isHeaderVisible;
        }
    }
}
