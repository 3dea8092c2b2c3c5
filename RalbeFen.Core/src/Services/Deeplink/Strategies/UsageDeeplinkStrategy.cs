/*
 * Routes a usage deeplink by account type. Prepaid accounts, and accounts with no product list, go
 * to the general usage screen. Other accounts go to the account-wide usage screen, unless
 * "businessId" matches one of their products. In that case the product's own usage screen opens
 * with its ProductId, but only if that product has usage.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Args;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class UsageDeeplinkStrategy : IDeeplinkStrategy<UsageDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget { get; } = DeeplinkConst.UsageTarget;

        private readonly IUserService _userService;
        private readonly IMoNavigationService _navigationService;

        public UsageDeeplinkStrategy(IUserService userService, IMoNavigationService navigationService)
        {
            _userService = userService;
            _navigationService = navigationService;
        }

        /// <inheritdoc />
        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // Empty by default. In the postpaid branch an empty value leads to the account-wide
            // screen.
            var businessId = string.Empty;

            if (deeplinkProtocol.Parameters != null && deeplinkProtocol.Parameters.ContainsKey("businessId"))
                businessId = deeplinkProtocol.Parameters["businessId"];

            // The null check on Products here guarantees that the else branch always works with a
            // non-null list.
            if (_userService.ActiveUser.ActiveBillingAccount.IsPrepaid || _userService.ActiveUser.ActiveBillingAccount.Products == null)
            {
                await _navigationService.Navigate<UsageViewModel>();
            }
            else
            {
                // Example: businessId "A" with products "B" and "C" makes All true, so the account
                // usage screen opens. An empty or missing businessId also lands there.
                if (string.IsNullOrEmpty(businessId) || _userService.ActiveUser.ActiveBillingAccount.Products != null && _userService.ActiveUser.ActiveBillingAccount.Products.All(p => p.BusinessId != businessId))
                {
                    await _navigationService.Navigate<AccountUsageViewModel>();
                    return;
                }

                // First cannot throw here, because the check above proved a match exists. If
                // several products share the businessId, the first one wins.
                var product = _userService.ActiveUser.ActiveBillingAccount.Products.First(p => p.BusinessId == businessId);

                // A matched product without usage ends the handler with no navigation at all, not
                // even a fallback to the account screen.
                if (product.HasUsage)
                    await _navigationService.Navigate<UsageViewModel, UsageViewArgs>(new UsageViewArgs(product.ProductId));
            }
        }
    }
}
