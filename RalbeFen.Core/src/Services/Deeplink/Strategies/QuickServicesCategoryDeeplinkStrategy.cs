using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class QuickServicesCategoryDeeplinkStrategy : BaseServicesCategoryDeeplinkStrategy<QuickMainViewModel, QuickMenuViewModel>, IDeeplinkStrategy<QuickServicesCategoryDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.QuickServicesCategoryDeeplinkTarget;

        /// <inheritdoc />
        public QuickServicesCategoryDeeplinkStrategy(IUserService userService, IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
            : base(userService, navigationService, storedDeeplinkProvider) { }

        /// <inheritdoc />
        public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange) =>
            HandleDeeplinkToServicesCategory(deeplinkProtocol, forceMainPresentationChange);
    }
}
