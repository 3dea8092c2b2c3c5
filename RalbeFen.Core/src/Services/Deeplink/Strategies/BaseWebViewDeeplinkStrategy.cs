/*
 * Opens an in-app web view for deeplinks that carry a "url" parameter. Handle checks for that
 * parameter and asks the subclass's GenerateUrl for the final address. HandleWebView then reads
 * the optional title, URL-parameter type and closing-popup flag and navigates to
 * InternalWebViewModel with them.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.InternalWeb;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public abstract class BaseWebViewDeeplinkStrategy
{
	private readonly IMoNavigationService _navigationService;

	/// <summary>
	/// Handle calls this only after it has confirmed that Parameters holds a "url" key.
	/// </summary>
	protected abstract string GenerateUrl(IDeeplinkProtocol deeplinkProtocol);

	protected BaseWebViewDeeplinkStrategy(IMoNavigationService navigationService)
	{
		_navigationService = navigationService;
	}

	public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		if (deeplinkProtocol.Parameters == null || !deeplinkProtocol.Parameters.ContainsKey("url"))
		{
			return;
		}

		string url = GenerateUrl(deeplinkProtocol);
		await HandleWebView(deeplinkProtocol, url);
	}

	private async Task HandleWebView(IDeeplinkProtocol deeplinkProtocol, string url)
	{
		string title = deeplinkProtocol.Parameters.ContainsKey("title") ? deeplinkProtocol.Parameters["title"] : string.Empty;
		// Falls back to None when the key is missing or its value names no
		// WebViewUrlParametersType member.
		WebViewUrlParametersType urlParametersType = deeplinkProtocol.Parameters.ContainsKey("urlParametersType")
			&& Enum.TryParse(deeplinkProtocol.Parameters["urlParametersType"], out WebViewUrlParametersType parsedParametersType)
			? parsedParametersType
			: WebViewUrlParametersType.None;
		// Defaults to true. A missing key or an unparseable value such as "yes" shows the popup,
		// and only a value that bool.TryParse reads as false, such as "false" or "False", turns it
		// off.
		bool showClosingPopUp = !deeplinkProtocol.Parameters.ContainsKey("showClosingPopUp") || !bool.TryParse(deeplinkProtocol.Parameters["showClosingPopUp"], out bool showPopUp) || showPopUp;
		
		await _navigationService.Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(title, url, true, urlParametersType, showClosingPopUp));
	}
}
