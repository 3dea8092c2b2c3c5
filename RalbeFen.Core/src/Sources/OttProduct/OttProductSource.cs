/*
 * Talks to the OTT product endpoints to send Netflix links, read product and subscription data,
 * and send product-management requests. The two public Netflix methods differ only in the link
 * type, an enum member name turned into text, and both go through SendNetflixNotificationLink.
 * Every request carries shouldRefreshToken true and HttpStatusCode.Unauthorized, and the
 * value-returning methods give back only the response's Data.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.OttProduct
{
    public class OttProductSource : IOttProductSource
    {
        /// <summary>
        /// Channel name sent with every product-info request.
        /// </summary>
        private const string CHANNEL_NAME = "MOB_CHL_ECARE_ALL";
        private readonly IConnectionService _connectionService;
        private readonly IUserService _userManager;
        
        public OttProductSource(IConnectionService connectionService, IUserService userManager)
        {
            _connectionService = connectionService;
            _userManager = userManager;
        }
        
        public async Task<string> SendNetflixActivationLink(string productId, BaseViewModel actualViewModel)
        {
            // Enum ToString yields the member name, so the link type sent is the text "Bundle",
            // not a number.
            var type = NetflixActivationLinkType.Bundle.ToString();
            return await SendNetflixNotificationLink(productId, actualViewModel, type);
        }
        
        public async Task<string> SendNetflixAccountRecovery(string productId, BaseViewModel actualViewModel)
        {
            var type = NetflixActivationLinkType.AccountRecovery.ToString();
            return await SendNetflixNotificationLink(productId, actualViewModel, type);
        }

        /// <summary>
        /// dataStrategy defaults to CacheOnly and is forwarded to the API. The customer id is read
        /// from the active user when the lambda runs.
        /// </summary>
        public async Task<Api.Online.Model.OttProducts.OttProduct> GetOttProduct(string productId, 
            BaseViewModel actualViewModel,
            DataStrategy dataStrategy = DataStrategy.CacheOnly)
        {
            var ottProduct = await _connectionService.Request<ApiBaseModel<Api.Online.Model.OttProducts.OttProduct>>(
                (apiClient, cancellationToken) => apiClient.OttProductRequest.GetOttProductInfo(productId, _userManager.ActiveUser.CustomerId, CHANNEL_NAME, dataStrategy, cancellationToken), 
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
            
            return ottProduct.Data;
        }
        
        /// <summary>
        /// Expects no payload, hence Unit. The task is returned without awaiting, so completion and
        /// errors surface to the caller.
        /// </summary>
        public Task ManageOttProduct(ManageOttProductRequest data, BaseViewModel actualViewModel)
        {
            return _connectionService.Request<Unit>(
                (apiClient, cancellationToken) => apiClient.OttProductRequest.ManageOttProduct(data, cancellationToken), 
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
        }

        /// <summary>
        /// Looks up the subscription's status by its id alone, without the customer id.
        /// </summary>
        public async Task<OttSubscription> GetOttSubscription(string subscriptionId, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.CacheOnly)
        {
            var ottSubscription = await _connectionService.Request<ApiBaseModel<OttSubscription>>(
                (apiClient, cancellationToken) => 
                    apiClient.OttProductRequest.GetSubscriptionStatus(subscriptionId, cancellationToken), 
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
            
            return ottSubscription.Data;
        }

        /// <summary>
        /// Shared by both Netflix methods. linkType arrives already converted to text, and the
        /// API's string result is returned directly.
        /// </summary>
        private async Task<string> SendNetflixNotificationLink(string productId, BaseViewModel actualViewModel, string linkType)
        {
            var sendLinkResponse = await _connectionService.Request<ApiBaseModel<string>>(
                (apiClient, cancellationToken) => 
                    apiClient.OttProductRequest.SendNetflixNotificationLink(productId, linkType, cancellationToken),
                actualViewModel,
                shouldRefreshToken: true,
                HttpStatusCode.Unauthorized);
            
            return sendLinkResponse.Data;
        }
        
    }
}
