using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Product;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Api.Online.Utils.Helpers;

namespace RalbeFen.Api.Online.Mock
{
    /// <summary>
    /// Two methods vary with their id argument and two return a fixed result. The token is never
    /// used.
    /// </summary>
    public class MockOttProductRequest : IOttProductRequest
    {
        /// <summary>
        /// Sends the netflix notification link.
        /// </summary>
        /// <param name="productId">The product identifier.</param>
        /// <param name="linkType">Type of the link.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<string>> SendNetflixNotificationLink(string productId, string linkType,
            CancellationToken token)
        {
            // Always gives the string "true", not a bool, whatever the productId or linkType.
            return MockDefaultHelpers.ReturnGivenResult("POST_ACTIVATION_LINK_URL", "true");
        }

        /// <summary>
        /// Gets the ott product information.
        /// </summary>
        /// <param name="productId">The product identifier.</param>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="channelName">Name of the channel.</param>
        /// <param name="dataStrategy">The data strategy.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<OttProduct>> GetOttProductInfo(string productId, string customerId, string channelName, DataStrategy dataStrategy,
            CancellationToken token)
        {
            // Only productId is forwarded. customerId, channelName and the data strategy do not
            // change the answer.
            return JsonHelpers.ReadJsonFile<OttProduct>("GET_OTT_PRODUCTS_INFO_URL", productId);
        }

        /// <summary>
        /// Manages the ott product.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<Unit> ManageOttProduct(ManageOttProductRequest data, CancellationToken token)
        {
            // Returns a Unit with no payload, so callers get nothing from the request data.
            return MockDefaultHelpers.ReturnUnit("OTT_MANAGE_PRODUCTS_URL");
        }

        /// <summary>
        /// Gets the subscription status.
        /// </summary>
        /// <param name="subscriptionId">The subscription identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task<ApiBaseModel<OttSubscription>> GetSubscriptionStatus(string subscriptionId,
            CancellationToken token)
        {
            // The subscriptionId selects the answer, so each subscription can have its own status.
            return JsonHelpers.ReadJsonFile<OttSubscription>("GET_SUBSCRIPTION_PRODUCTS_URL", subscriptionId);
        }
    }
}
