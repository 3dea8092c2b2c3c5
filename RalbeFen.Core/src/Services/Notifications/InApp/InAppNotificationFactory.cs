/*
 * Turns in-app campaign button items into button view models whose commands record an analytics
 * click and then run the button's action. Each command captures its item, the campaign title and
 * the view model that shows the campaign. The deeplink service decides whether an action may run
 * and handles deeplink actions, while URLs open through the platform utilities.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.Notifications.InApp;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel.Notification.InApp;

namespace RalbeFen.Core.Services.Notifications.InApp
{
	public class InAppNotificationFactory : IInAppNotificationFactory
	{
		private readonly IDeeplinkService _deeplinkService;
		private readonly IPlatformUtils _platformUtils;
		private readonly IAnalyticsService _analyticsService;
		private readonly IMoNavigationService _navigationService;

		public InAppNotificationFactory(IDeeplinkService deeplinkService, IPlatformUtils platformUtils,
			IAnalyticsService analyticsService, IMoNavigationService navigationService)
		{
			_deeplinkService = deeplinkService;
			_platformUtils = platformUtils;
			_analyticsService = analyticsService;
			_navigationService = navigationService;
		}

		public IEnumerable<InAppButtonViewModel> CreateInAppButtons(IEnumerable<InAppButtonItem> buttons,
			string campaignTitle, BaseViewModel actualViewModel)
		{
			// Null input gives an empty list rather than null, so the result can be enumerated
			// directly.
			if (buttons == null)
			{
				return new List<InAppButtonViewModel>();
			}

			// ToList builds every view model and command once, here, instead of on each
			// enumeration.
			return buttons.Select(buttonItem => new InAppButtonViewModel
			{
				ButtonText = buttonItem.Text,
				ButtonType = buttonItem.Type,
				Command = CreateCommand(buttonItem, campaignTitle, actualViewModel)
			}).ToList();
		}

		private IMvxAsyncCommand CreateCommand(InAppButtonItem buttonItem, string campaignTitle,
			BaseViewModel actualViewModel)
		{
			return new MvxAsyncCommand(async () =>
			{
				// The click is tracked before any check, so a button without a usable action is
				// still recorded.
				_analyticsService.TrackButtonClick("inAppAction", actualViewModel.AnalyticsViewName,
					new Dictionary<string, string>
					{
						{ "inAppButtonIdentifier", buttonItem.Identifier },
						{ "campaignTitle", campaignTitle },
					});

				// If the action is missing or the deeplink service rejects it, the command stops
				// here and the screen stays open.
				if (buttonItem.Action == null ||
					!_deeplinkService.CanExecuteDeeplink(buttonItem.Action.Type, buttonItem.Action.Item))
				{
					return;
				}

				if (buttonItem.ShouldClose)
				{
					// The campaign screen closes before the action runs, so the URL or deeplink is
					// handled after that screen is gone.
					await _navigationService.Close((IMvxViewModel)actualViewModel);
				}

				// Any other action type is ignored.
				switch (buttonItem.Action.Type)
				{
					case NotificationActionType.OpenUrl:
						_platformUtils.OpenUrl(buttonItem.Action.Item);
						break;
					case NotificationActionType.OpenDeeplink:
						await _deeplinkService.Handle(buttonItem.Action.Item);
						break;
				}
			});
		}
	}
}
