/*
 * Requests an identity token and keeps a fresh one cached until it expires. A response served from
 * cache is returned as is; otherwise any entry under its cache key is removed and the new data
 * saved under the same key.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Utils;

namespace RalbeFen.Api.Online.Core
{
    public class IdentityTokenApiRequest : IIdentityTokenApiRequest
    {
        private readonly ICacheService _cacheService;
        private readonly IApiRequest _apiRequest;

        public IdentityTokenApiRequest(
            ICacheService cacheService,
            IApiRequest apiRequest)
        {
            _cacheService = cacheService;
            _apiRequest = apiRequest;
        }

        public async Task<ApiBaseModel<IdentityTokenResponse>> PostIdentityToken(
            object data, CancellationToken token) {
            var identityTokenResponse = await _apiRequest.PostJsonAsync<IdentityTokenResponse>("app/oauth/v1/identityToken", data,
                token, "IDENTITY_TOKEN_URL", null, null, new CacheConfig(DataStrategy.NewIfNotCached), false, true, false);

            if (identityTokenResponse.IsFromCache) return identityTokenResponse;

            await _cacheService.RemoveData<IdentityTokenResponse>(identityTokenResponse.CacheKey);
            // The lifetime is the whole minutes left before expiry. For example, expiry 10:30:45
            // with now 10:00:00 gives 30.75, floored to 30; a past expiry gives zero or a negative
            // value.
            await _cacheService.SaveResultToCache(
                identityTokenResponse.CacheKey,
                identityTokenResponse.Data,
                (int) Math.Floor((identityTokenResponse.Data.ExpirationDate - TimeProvider.Current.Now).TotalMinutes));
            return identityTokenResponse;
        }
    }
}
