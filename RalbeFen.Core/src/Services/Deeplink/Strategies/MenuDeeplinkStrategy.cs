using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class MenuDeeplinkStrategy : BaseMainPresentationDeeplinkStrategy<MainViewModel>, IDeeplinkStrategy<MenuDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.MenuDeeplinkTarget;

        /// <inheritdoc />
        public MenuDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider)
            : base(navigationService, storedDeeplinkProvider) { }
    }
}
