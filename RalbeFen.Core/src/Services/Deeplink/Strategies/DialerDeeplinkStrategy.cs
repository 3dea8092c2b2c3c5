/*
 * Opens the platform dialer with the link's "number" parameter exactly as given, with no
 * unescaping. A null parameter set or a missing number makes Handle return without acting. The
 * work runs synchronously, and Handle returns a completed task.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DialerDeeplinkStrategy : IDeeplinkStrategy<DialerDeeplinkTarget>
{
	private readonly IPlatformUtils _platformUtils;
	
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DialerDeeplinkTarget;

	public DialerDeeplinkStrategy(IPlatformUtils platformUtils)
	{
		_platformUtils = platformUtils;
	}
	
	public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("number"))
		{
			return Task.CompletedTask;
		}

		_platformUtils.OpenDialer(deeplinkProtocol.Parameters["number"]);
		
		return Task.CompletedTask;
	}
}
