using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class PushLightDeeplinkStrategy : BaseSmsDeeplinkStrategy, IDeeplinkStrategy<PushLightDeeplinkTarget>
    {
        /// <inheritdoc />
        public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.PushLightDeeplinkTarget;

        /// <inheritdoc />
        public PushLightDeeplinkStrategy(IPlatformUtils platformUtils) : base(platformUtils) { }
    }
}
