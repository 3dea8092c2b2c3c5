/*
 * Picks the deeplink handler for a target by scanning every injected strategy and comparing its
 * SupportedTarget's Target string and LoginType with the requested pair.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Deeplink.Strategies;

namespace RalbeFen.Core.Services.Deeplink
{
    public class DeeplinkStrategyFactory : IDeeplinkStrategyFactory
    {
        private readonly IEnumerable<IDeeplinkStrategy> _strategies;
        
        public DeeplinkStrategyFactory(IEnumerable<IDeeplinkStrategy> strategies)
        {
            _strategies = strategies;
        }
        
        public IDeeplinkStrategy GetStrategy(string targetConst, DeeplinkTargetLoginType loginType) 
        {
            // Returns null when no strategy matches; when several match, the order of the injected
            // sequence decides which one wins.
            return _strategies.FirstOrDefault(s => s.SupportedTarget.Target == targetConst && s.SupportedTarget.LoginType == loginType);
        }
    }
}
