/*
 * Mixes three demo behaviours for OTT products. The link request returns a fixed model, the info
 * and subscription queries wrap canned data read through IJsonService with
 * IDemoApiFactory.CreateApiBaseModel, and ManageOttProduct throws NotAvailableInDemoException. No
 * state is kept between calls.
 */
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Product;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.OttProducts;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo
{
    public class DemoOttProductRequest : IOttProductRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoOttProductRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        /// <summary>
        /// Built directly rather than through the factory, with Data set to the text "true" for any
        /// productId or linkType.
        /// </summary>
        public Task<ApiBaseModel<string>> SendNetflixNotificationLink(string productId, string linkType, CancellationToken token) => Task.FromResult(new ApiBaseModel<string> { Data = "true" });

        /// <summary>
        /// productId, customerId, channelName and dataStrategy are ignored, so every product
        /// returns the same info.
        /// </summary>
        public async Task<ApiBaseModel<OttProduct>> GetOttProductInfo(string productId, string customerId, string channelName, DataStrategy dataStrategy, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<OttProduct>(await _jsonService.ReadJsonFile());

        /// <summary>
        /// Throws at the call, before any task exists.
        /// </summary>
        public Task<Unit> ManageOttProduct(ManageOttProductRequest data, CancellationToken token) => throw new NotAvailableInDemoException();

        /// <summary>
        /// subscriptionId is ignored, so every subscription reports the same status.
        /// </summary>
        public async Task<ApiBaseModel<OttSubscription>> GetSubscriptionStatus(string subscriptionId, CancellationToken token) => _demoApiFactory.CreateApiBaseModel<OttSubscription>(await _jsonService.ReadJsonFile());
    }
}
