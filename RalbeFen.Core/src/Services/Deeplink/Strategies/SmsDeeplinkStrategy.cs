using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Deeplink.Strategies
{
    /// <inheritdoc />
    public class SmsDeeplinkStrategy : BaseSmsDeeplinkStrategy, IDeeplinkStrategy<SmsDeeplinkTarget>
    {
        /// <inheritdoc />
        public override BaseDeeplinkTarget SupportedTarget => DeeplinkConst.SmsDeeplinkTarget;

        /// <inheritdoc />
        public SmsDeeplinkStrategy(IPlatformUtils platformUtils) : base(platformUtils) { }
    }
}
