using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class PushLightWebDeeplinkStrategy : BaseWebViewDeeplinkStrategy, IDeeplinkStrategy<PushLightWebDeeplinkTarget>
    {
        /// <inheritdoc />
        public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.PushLightWebDeeplinkTarget;

        /// <inheritdoc />
        public PushLightWebDeeplinkStrategy(IMoNavigationService navigationService) : base(navigationService) { }

        /// <inheritdoc />
        protected override string GenerateUrl(IDeeplinkProtocol deeplinkProtocol)
            => DeeplinkHelper.GenerateUrlWithParams(deeplinkProtocol.Parameters["url"], deeplinkProtocol.Parameters);
    }
}
