/*
 * Routes requests through one gateway. Callers pass an expression over IOnlineApiClient and a
 * cancellation token, plus the owning view model. Requests can then be cancelled for one view
 * model or all at once.
 */
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Model;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.ViewModel._base;
using System;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Connections
{
    public interface IConnectionService
    {
        /// <summary>
        /// Makes the token the current one for the following requests and for token refresh.
        /// </summary>
        void SetToken(AccessTokenResponse token);

        /// <summary>
        /// shouldRefreshToken defaults to true and statusForRefreshToken to Unauthorized. T must be
        /// a reference type.
        /// </summary>
        Task<T> Request<T>(Expression<Func<IOnlineApiClient, System.Threading.CancellationToken, Task<T>>> func, BaseViewModel actualViewModel, bool shouldRefreshToken = true, HttpStatusCode statusForRefreshToken = HttpStatusCode.Unauthorized) where T : class;
        void CancelRequests(BaseViewModel actualViewModel);
        void CancelAllRequests();
        NetworkStatus GetNetworkState();
    }
}
