/*
 * Caches document responses per billing account and slug by keying each entry on the MD5 hash of a
 * fixed prefix, the active user's billing account id and the slug, so the same slug under two
 * accounts gets two separate entries. Saves store entries with a 15-minute duration, and reads
 * pass the remote config's light-maintenance flag through to the cache storage.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Services.Users;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinDocument
{
    public class DocumentCacheService : IDocumentCacheService
    {
        private const string DOCUMENT_CACHE_KEY = "DOCUMENT_CACHE_KEY";
        private const int CACHE_DURATION_MINUTES = 15;
        private readonly IUserService _userService;
        private readonly IApiCacheStorage _cacheStorage;
        private readonly IMD5Crypto _cryptoService;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public DocumentCacheService(
            IUserService userService,
            IApiCacheStorage cacheStorage,
            IMD5Crypto cryptoService,
            IAppRemoteConfigService remoteConfigService)
        {
            _userService = userService;
            _cacheStorage = cacheStorage;
            _cryptoService = cryptoService;
            _remoteConfigService = remoteConfigService;
        }

        public async Task<T> GetCachedResponse<T>(string slugName)
        {
            // Only the Data payload of the storage result is returned to the caller.
            var cacheData = await _cacheStorage.GetData<T>(GetCacheKey(slugName), _remoteConfigService.IsMaintenanceModeLightEnabled());
            return cacheData.Data;
        }

        public async Task SaveCachedResponse(string documentResponse, string slugName)
        {
            await _cacheStorage.SaveData(GetCacheKey(slugName), documentResponse, CACHE_DURATION_MINUTES);
        }

        /// <summary>
        /// ActiveUser.ActiveBillingAccount is read on every call, so both saving and reading need
        /// an active user with a billing account at the moment of the call.
        /// </summary>
        private string GetCacheKey(string slugName) =>
            _cryptoService.GetMD5Hash(DOCUMENT_CACHE_KEY + _userService.ActiveUser.ActiveBillingAccount.AccountId + slugName);
    }
}
