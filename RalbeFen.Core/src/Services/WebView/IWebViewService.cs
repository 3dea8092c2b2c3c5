/*
 * Declares web view setup helpers: extra cookies and request headers as string dictionaries, URL
 * preparation by parameter type, shop and dispositions action descriptors, and a check for adding
 * account cookies. It also has a GetWebIdentity with the same signature as IWebIdentityService,
 * the only asynchronous member.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.WebView
{
    public interface IWebViewService
    {
        Dictionary<string, string> GetAdditionalCookies(bool isIdentityNeeded, bool isDarkModeEnabled);
        Task<string> GetWebIdentity(BaseViewModel actualViewModel);
        string PrepareUrl(string url, WebViewUrlParametersType urlParametersType, bool isIdentityNeeded);
        ActionDescriptor GetShopActionDescriptor();
        ActionDescriptor GetDispositionsActionDescriptor();
        bool CanAddAccountCookies();
        Dictionary<string, string> GetProcessDataAdditionalHeaders();
        Dictionary<string, string> GetRequestSourceAdditionalHeaders(bool isIdentityNeeded);
    }
}
