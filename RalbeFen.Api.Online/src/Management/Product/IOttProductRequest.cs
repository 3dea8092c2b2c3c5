/*
 * Declares the OTT product calls: sending a notification link, reading product info with a
 * DataStrategy, managing a product and checking a subscription's status.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Product
{
    public interface IOttProductRequest
    {
        Task<ApiBaseModel<string>> SendNetflixNotificationLink(string productId, string linkType, CancellationToken token);
        Task<ApiBaseModel<OttProduct>> GetOttProductInfo(string productId, string customerId, string channelName, DataStrategy dataStrategy, CancellationToken token);
        /// <summary>
        /// Returns Unit, so managing a product surfaces no response body.
        /// </summary>
        Task<Unit> ManageOttProduct(ManageOttProductRequest data, CancellationToken token);
        Task<ApiBaseModel<OttSubscription>> GetSubscriptionStatus(string subscriptionId, CancellationToken token);
    }
}
