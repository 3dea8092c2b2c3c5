/*
 * Provides the promotion list behind a shared semaphore. Each call waits on the semaphore, rejects
 * the demo configuration, and signs password-login users in to the external service. It then
 * returns the cached response when there is one. Otherwise the subclass fetches a fresh response,
 * hidden promotions are filtered out, and the filtered result is cached and returned. The
 * semaphore is released on every exit.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinAuthorization;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.SemaphoreUtils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.Sources.TelvilinPromotion;

public abstract class BasePromotionSource : IPromotionSource
{
    private readonly IPromotionCacheService _promotionCacheService;
    private readonly ITelvilinAuthorizationService _telvilinAuthorizationService;
    private readonly IUserService _userService;
    private readonly ISemaphoreSlim _promotionsSemaphoreSlim;
    private readonly IHiddenPromotionManager _hiddenPromotionManager;

    /// <summary>
    /// These are protected constants for subclasses, and no method in this class reads them.
    /// </summary>
    protected const int LIMIT_PER_PAGE = 100;
    protected const int PAGE_NUMBER = 1;
    protected const bool DOES_INCLUDE_METADATA = true;

    protected BasePromotionSource(
        IPromotionCacheService promotionCacheService,
        ITelvilinAuthorizationService telvilinAuthorizationService,
        IUserService userService,
        ISemaphoreSlim promotionsSemaphoreSlim,
        IHiddenPromotionManager hiddenPromotionManager)
    {
        _promotionCacheService = promotionCacheService;
        _telvilinAuthorizationService = telvilinAuthorizationService;
        _userService = userService;
        _promotionsSemaphoreSlim = promotionsSemaphoreSlim;
        _hiddenPromotionManager = hiddenPromotionManager;
    }

    public async Task<PromotionResponse> GetPromotionResponse(BaseViewModel viewModel)
    {
        try
        {
            // WaitAsync sits inside the try, so the finally block releases the semaphore on every
            // exit path, including the early returns.
            await _promotionsSemaphoreSlim.WaitAsync();

            if (GlobalSettings.ApiConfiguration == ApiServerScenario.Demo)
            {
                throw new NotAvailableInDemoException();
            }

            // Only LOGIN_PASSWORD users are signed in here. Because sign-in comes before the cache
            // read, it runs even when a cached response is returned.
            if (_userService.ActiveUser.LoginType == LoginType.LOGIN_PASSWORD)
            {
                await _telvilinAuthorizationService.SignIn(viewModel);
            }

            var cachedResponse = await _promotionCacheService.GetCachedResponse();

            if (cachedResponse != null)
            {
                return cachedResponse;
            }

            // A null response from the subclass is returned without being cached, so the next call
            // fetches again.
            var response = await GetPromotionsResponse();

            if (response == null)
            {
                return null;
            }

            // Hidden promotions are filtered out before saving, so the cache holds the
            // already-filtered list and cache hits need no further filtering.
            response.Data = (await _hiddenPromotionManager.FilterOutHidden(response.Data)).ToArray();
            await _promotionCacheService.SaveCachedResponse(response);

            return response;
        }
        catch (NotAvailableInDemoException)
        {
            throw;
        }
        catch (Exception exception)
        {
            Log.Exception(this, exception, nameof(GetPromotionResponse));

            throw;
        }
        finally
        {
            _promotionsSemaphoreSlim.Release();
        }
    }

    /// <summary>
    /// Subclasses implement this fetch. It is called only when the cache is empty, and it runs
    /// while the semaphore is held.
    /// </summary>
    protected abstract Task<PromotionResponse> GetPromotionsResponse();
}
