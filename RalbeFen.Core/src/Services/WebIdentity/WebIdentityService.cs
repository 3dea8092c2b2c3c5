/*
 * Fetches the online session cookie through the connection service and returns it only if it
 * consists of ASCII letters, digits and dashes; a missing, empty or other value becomes an empty
 * string.
 */
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.WebIdentity
{
    public class WebIdentityService : IWebIdentityService
    {
        private readonly IConnectionService _cs;

        public WebIdentityService(IConnectionService connectionService)
        {
            _cs = connectionService;
        }

        public async Task<string> GetWebIdentity(BaseViewModel actualViewModel)
        {
            var data = await _cs.Request<ApiBaseModel<OnlineSession>>(
                (apiClient, cancellationToken) => apiClient.Auth.GetOnlineCookie(cancellationToken),
                actualViewModel,
                true,
                HttpStatusCode.Forbidden);

            if (string.IsNullOrEmpty(data.Data?.OnlineCookie))
            {
                return string.Empty;
            }
            
            // For example "ab-12" is returned as is, while "ab_12" fails the pattern and yields an
            // empty string.
            return DoesWebIdentityContainAlphaNumericOrDashChars(data.Data.OnlineCookie)
                ? data.Data.OnlineCookie
                : string.Empty;
        }

        private static bool DoesWebIdentityContainAlphaNumericOrDashChars(string webIdentity)
        {
            // Anchored at both ends, so a single other character anywhere rejects the whole value.
            Regex rg = new ("^[a-zA-Z0-9-]*$");
            return rg.Match(webIdentity).Success;
        }
    }
}
