using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class StandardWebViewDeeplinkStrategy : BaseWebViewDeeplinkStrategy, IDeeplinkStrategy<StandardWebViewDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.StandardWebViewDeeplinkTarget;

        /// <inheritdoc />
        public StandardWebViewDeeplinkStrategy(IMoNavigationService navigationService) : base(navigationService) { }

        /// <inheritdoc />
        protected override string GenerateUrl(IDeeplinkProtocol deeplinkProtocol)
            => deeplinkProtocol.Parameters["url"];
    }
}
