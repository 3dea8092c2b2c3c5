/*
 * Keeps the last promotion response in a cache keyed per billing account, and lets callers read,
 * save or drop it. Every key is an MD5 hash of a fixed prefix plus the active billing account id,
 * so each access needs an active user with a billing account. Removing the entry also publishes a
 * refresh message, so views tied to promotions can reload.
 */
using System.Threading.Tasks;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public class PromotionCacheService : IPromotionCacheService
    {
        private const string PROMOTION_CACHE_KEY = "OFFER_CACHE_KEY";

        private readonly IUserService _userService;
        private readonly IPromotionCacheStorage _cacheStorage;
        private readonly IMD5Crypto _cryptoService;
        private readonly IAppRemoteConfigService _remoteConfigService;
        private readonly IMvxMessenger _messenger;

        public PromotionCacheService(IUserService userService,
            IPromotionCacheStorage cacheStorage,
            IMD5Crypto cryptoService,
            IAppRemoteConfigService remoteConfigService,
            IMvxMessenger messenger)
        {
            _messenger = messenger;
            _userService = userService;
            _cacheStorage = cacheStorage;
            _cryptoService = cryptoService;
            _remoteConfigService = remoteConfigService;
        }

        public async Task<PromotionResponse> GetCachedResponse()
        {
            var result = await _cacheStorage.GetData<PromotionResponse>(GetCacheKey(),
                _remoteConfigService.IsMaintenanceModeLightEnabled());
            return result.Data;
        }

        /// <summary>
        /// Returns the same response it was given, so a caller can save it and use the result in
        /// one expression.
        /// </summary>
        public async Task<PromotionResponse> SaveCachedResponse(PromotionResponse promotionResponse)
        {
            await _cacheStorage.SaveData(GetCacheKey(), promotionResponse, 15);
            return promotionResponse;
        }

        public async Task RemoveCachedResponse()
        {
            string accountNumber = _userService.ActiveUser?.ActiveBillingAccount?.AccountId;

            // With no account id yet, users are reloaded once and the id is read again. If it is
            // still empty, nothing is removed and no refresh is sent, since GetCacheKey needs that
            // account.
            if (string.IsNullOrEmpty(accountNumber))
            {
                await _userService.LoadUsers();

                accountNumber = _userService.ActiveUser?.ActiveBillingAccount?.AccountId;
            }

            if (string.IsNullOrEmpty(accountNumber)) return;

            await _cacheStorage.RemoveData<PromotionResponse>(GetCacheKey());
            _messenger.Publish(new RefreshMessage(this, typeof(IPromotionCacheRefreshableViewModel)));
        }

        private string GetCacheKey() =>
            _cryptoService.GetMD5Hash(PROMOTION_CACHE_KEY + _userService.ActiveUser.ActiveBillingAccount.AccountId);
    }
}
