/*
 * Resolves which identifier a deeplink should act on by trying sources in a fixed order and
 * returning the first found: an explicit businessId parameter, the MSISDN of a prepaid billing
 * account, the active product's business id, and finally a product of the billing account.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.Users;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    public abstract class BaseBusinessIdDeeplinkStrategy
    {
        private readonly IUserService _userService;
        
        protected BaseBusinessIdDeeplinkStrategy(IUserService userService)
        {
            _userService = userService;
        }
        
        protected string GetMsisdnOrBusinessId(IReadOnlyDictionary<string, string> deeplinkProtocolParameters, CoreProductType productType = CoreProductType.Unknown) 
        {
            if (deeplinkProtocolParameters != null && deeplinkProtocolParameters.ContainsKey("businessId"))
            {
                return deeplinkProtocolParameters["businessId"];
            }
        
            // Prepaid accounts use the MSISDN even when a product with a business id exists.
            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                return _userService.ActiveUser.ActiveBillingAccount.Msisdn;
            }

            if (!string.IsNullOrEmpty(_userService.ActiveUser.ActiveProduct?.BusinessId))
            {
                return _userService.ActiveUser.ActiveProduct.BusinessId;
            }                

            // Unknown takes the first product of any type, otherwise the first of the given type;
            // no products or no match gives null.
            return productType == CoreProductType.Unknown ? _userService.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault()?.BusinessId
                : _userService.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault(p => p.Type == productType)?.BusinessId;
        }
    }
}
