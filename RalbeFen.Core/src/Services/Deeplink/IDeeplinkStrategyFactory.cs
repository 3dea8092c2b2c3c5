/*
 * Declares the lookup of a deeplink strategy for a target constant and a login type.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Deeplink.Strategies;

namespace RalbeFen.Core.Services.Deeplink
{
    public interface IDeeplinkStrategyFactory
    {
        IDeeplinkStrategy GetStrategy(string targetConst, DeeplinkTargetLoginType loginType);
    }
}
