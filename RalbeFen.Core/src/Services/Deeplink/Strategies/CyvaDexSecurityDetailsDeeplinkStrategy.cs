/*
 * Opens the TV password screen for this deeplink target, but only when the active billing account
 * holds at least one product of type Video. Otherwise it does nothing. Neither the deeplink's
 * parameters nor the forceMainPresentationChange flag are read.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Tv;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class CyvaDexSecurityDetailsDeeplinkStrategy : IDeeplinkStrategy<CyvaDexSecurityDetailsDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.CyvaDexSecurityDetailsDeeplinkTarget;

        private readonly IUserService _userService;
        private readonly IMoNavigationService _navigationService;

        /// <inheritdoc />
        public CyvaDexSecurityDetailsDeeplinkStrategy(IMoNavigationService navigationService, IUserService userService)
        {
            _userService = userService;
            _navigationService = navigationService;
        }

        /// <inheritdoc />
        public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
        {
            // A null Products list is replaced by an empty one, so an account without a product
            // list ends quietly instead of making Any throw. Example: products of types Video and
            // Mobile match, and navigation happens; a single Mobile product means no navigation.
            if ((_userService.ActiveUser.ActiveBillingAccount.Products ?? new List<Product>()).Any(p => p.Type == CoreProductType.Video))
                await _navigationService.Navigate<TvPasswordViewModel>();
        }
    }
}
