/*
 * Contract for Ott products: sending an activation link or an account recovery for a product id,
 * reading a product or a subscription, and sending a manage request.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.OttProduct
{
    public interface IOttProductSource
    {
        /// <summary>
        /// Both send methods take a product id and return a string result.
        /// </summary>
        Task<string> SendNetflixActivationLink(string productId, BaseViewModel actualViewModel);
        Task<string> SendNetflixAccountRecovery(string productId, BaseViewModel actualViewModel);
        /// <summary>
        /// The return type is fully qualified because a bare OttProduct here would resolve to the
        /// enclosing namespace RalbeFen.Core.Sources.OttProduct. Reads default to
        /// DataStrategy.NewIfNotCached.
        /// </summary>
        Task<Api.Online.Model.OttProducts.OttProduct> GetOttProduct(string productId, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
        Task ManageOttProduct(ManageOttProductRequest data, BaseViewModel actualViewModel);
        Task<OttSubscription> GetOttSubscription(string subscriptionId, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
    }
}
