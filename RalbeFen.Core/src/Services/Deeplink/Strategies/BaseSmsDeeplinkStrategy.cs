/*
 * Opens the platform SMS composer for a deeplink that carries a "number" parameter, and ignores
 * links without one. An optional "body" is URL-unescaped first, so "%20" arrives as a space, while
 * the number is passed unchanged. Subclasses only supply SupportedTarget, and Handle runs
 * synchronously and returns a completed task.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public abstract class BaseSmsDeeplinkStrategy
{
	private readonly IPlatformUtils _platformUtils;
	
	public abstract BaseDeeplinkTarget SupportedTarget { get; }

	protected BaseSmsDeeplinkStrategy(IPlatformUtils platformUtils)
	{
		_platformUtils = platformUtils;
	}
	
	public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("number"))
		{
			return Task.CompletedTask;
		}

		_platformUtils.OpenSms(deeplinkProtocol.Parameters["number"],
			deeplinkProtocol.Parameters.ContainsKey("body")
				? Uri.UnescapeDataString(deeplinkProtocol.Parameters["body"])
				: string.Empty);

		return Task.CompletedTask;
	}
}
