/*
 * Opens the platform email composer when the link carries both "address" and "title", and ignores
 * it otherwise. "body" is optional and defaults to an empty string. Unlike the SMS strategy, the
 * body is passed without URL-unescaping.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class EmailDeeplinkStrategy : IDeeplinkStrategy<EmailDeeplinkTarget>
{
	private readonly IPlatformUtils _platformUtils;

	public EmailDeeplinkStrategy(IPlatformUtils platformUtils)
	{
		_platformUtils = platformUtils;
	}
	
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.EmailDeeplinkTarget;

	public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		// Both keys are required, so an address without a title opens nothing.
		if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("address") || !deeplinkProtocol.Parameters.ContainsKey("title"))
		{
			return Task.CompletedTask;
		}

		
		_platformUtils.OpenEmail(deeplinkProtocol.Parameters["address"], deeplinkProtocol.Parameters["title"],
			deeplinkProtocol.Parameters.ContainsKey("body")
				? deeplinkProtocol.Parameters["body"]
				: string.Empty);

		return Task.CompletedTask;
	}
}
