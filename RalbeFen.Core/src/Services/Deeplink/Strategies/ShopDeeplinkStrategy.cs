using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class ShopDeeplinkStrategy : BaseMainPresentationDeeplinkStrategy<MainViewModel>, IDeeplinkStrategy<ShopDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.ShopDeeplinkTarget;

        /// <inheritdoc />
        public ShopDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
            : base(navigationService, storedDeeplinkProvider) { }
    }
}
