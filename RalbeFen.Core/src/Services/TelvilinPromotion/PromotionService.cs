/*
 * Fetches promotions for a view model from the promotion source and maps them to typed models. It
 * then filters them by the active user's login type and billing account and, optionally, by
 * IsHiddenByConfig. GetPromotionsOfType narrows that same result to one model type. Every filter
 * is deferred LINQ, so the active user is read when the caller enumerates, not when the task
 * completes.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinPromotion;

public class PromotionService : IPromotionService
{
    private readonly IPromotionSource _promotionSource;
    private readonly IPromotionCollectionMapper _promotionCollectionMapper;
    private readonly IUserService _userService;

    public PromotionService(IPromotionSource promotionSource, IPromotionCollectionMapper promotionCollectionMapper, IUserService userService)
    {
        _promotionSource = promotionSource;
        _promotionCollectionMapper = promotionCollectionMapper;
        _userService = userService;
    }

    public async Task<IEnumerable<BasePromotion>> GetPromotions(bool includeHiddenByConfig, BaseViewModel viewModel)
    {
        var promotionResponse = await _promotionSource.GetPromotionResponse(viewModel);
        // The collection mapper has already dropped records that failed or were unsupported, so
        // the login filter only sees non-null promotions.
        var promotions = FilterByLoginType(_promotionCollectionMapper.Map(promotionResponse.Data));

        if (!includeHiddenByConfig)
        {
            promotions = promotions.Where(promotion => !promotion.IsHiddenByConfig);
        }

        return promotions;
    }

    public async Task<IEnumerable<TPromotion>> GetPromotionsOfType<TPromotion>(bool includeHiddenByConfig, BaseViewModel viewModel)
        where TPromotion : BasePromotion
    {
        // OfType runs after the login and hidden filters, so a typed request sees the same subset
        // that GetPromotions returns.
        var promotions = await GetPromotions(includeHiddenByConfig, viewModel);

        return promotions.OfType<TPromotion>();
    }

    private IEnumerable<BasePromotion> FilterByLoginType(IEnumerable<BasePromotion> promotions)
    {
        // There are three cases: non-auto prepaid, non-auto non-prepaid, and auto login. For
        // example, a FullOrPrepaidQuick promotion is hidden for a non-auto prepaid user and shown
        // for a non-auto postpaid user. For an auto login it is shown only when the billing
        // account's Type is Prepaid.
        return promotions.Where(promotion =>
        {
            if (_userService.ActiveUser.LoginType != LoginType.AUTO && _userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                return promotion.UserLoginType switch
                {
                    OfferUserLoginType.Prepaid
                        or OfferUserLoginType.NonBilling
                        or OfferUserLoginType.FullOrQuick => true,
                    _ => false
                };
            }
            else if (_userService.ActiveUser.LoginType != LoginType.AUTO && !_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                // Non-prepaid full logins accept Full (gifts, GB donations) and FullOrPrepaidQuick
                // as well. Prepaid full logins do not accept them.
                return promotion.UserLoginType switch
                {
                    OfferUserLoginType.Full
                        or OfferUserLoginType.NonPrepaid
                        or OfferUserLoginType.NonBilling
                        or OfferUserLoginType.FullOrQuick
                        or OfferUserLoginType.FullOrPrepaidQuick => true,
                    _ => false
                };
            }
            else
            {
                // Auto logins test prepaid status in two ways: the Prepaid-family types compare
                // BillingType with Prepaid, while NonPrepaid uses IsPrepaid. Quick and FullOrQuick
                // pass for any account, and Full and NonBilling are rejected here.
                return promotion.UserLoginType switch
                {
                    OfferUserLoginType.FullOrPrepaidQuick or
                    OfferUserLoginType.PrepaidQuick or
                    OfferUserLoginType.Prepaid => _userService.ActiveUser.ActiveBillingAccount.Type == RalbeFen.Api.Online.Enums.BillingType.Prepaid,
                    OfferUserLoginType.NonPrepaid => !_userService.ActiveUser.ActiveBillingAccount.IsPrepaid,
                    OfferUserLoginType.Quick or OfferUserLoginType.FullOrQuick => true,
                    _ => false
                };
            }
        });
    }
}
