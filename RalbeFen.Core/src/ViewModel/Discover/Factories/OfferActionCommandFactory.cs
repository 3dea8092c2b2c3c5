/*
 * Creates the async commands bound to offer action buttons. Create first asks the base class for
 * the action types it handles in common, then handles Analytics, AdditionalInfo and ChooseDate
 * itself, and throws for anything else. Each of those branches records a button click through
 * TrackActionClick, which looks up the event name in a fixed map, before it shows a notification,
 * navigates or prompts for a date. HandleWebInternal overrides the base handling of internal web
 * actions to open the in-app browser with offer-details settings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Factories.RemoteAction;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.InternalWeb;
using RalbeFen.Utils;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class OfferActionCommandFactory : BaseActionCommandFactory<OfferActionItem>, IOfferActionCommandFactory
    {
        /// <summary>
        /// Upper bound of the ChooseDate prompt: the latest date the user can pick is now plus 365
        /// days.
        /// </summary>
        private const int CHOOSE_DATE_ACTION_UPPER_LIMIT_DAYS = 365;

        /// <summary>
        /// Gives the event name that TrackActionClick sends for each action type. The indexer
        /// throws KeyNotFoundException for a type missing here, so any action passed to
        /// TrackActionClick needs an entry.
        /// </summary>
        private readonly Dictionary<RemoteActionType, string> _actionToTelvilinNameMapping =
            new Dictionary<RemoteActionType, string>()
            {
                { RemoteActionType.Deeplink, "offerDeeplink" },
                { RemoteActionType.Email, "offerEmail" },
                { RemoteActionType.Phone, "offerPhone" },
                { RemoteActionType.Sms, "offerSms" },
                { RemoteActionType.WebExternal, "offerWebExternal" },
                { RemoteActionType.WebInternal, "offerWebInternal" },
                { RemoteActionType.Analytics, "offerAnalyticsAction" },
                { RemoteActionType.ChooseDate, "chooseDateAction" },
                { RemoteActionType.AdditionalInfo, "offerAdditionalInfoAction" },
                { RemoteActionType.Drawer, "openDrawerWithInformationAction" }
            };

        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;
        private readonly INotificationService _notificationService;
        private readonly IMvxMessenger _messenger;
        private readonly IOfferAnalyticActionCommandFactory _offerAnalyticActionCommandFactory;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Screen name reported by every branch in Create. It is virtual, so a subclass can report
        /// clicks under another view name.
        /// </summary>
        protected virtual string AnalyticsViewName => "OfferDetailsView";

        public OfferActionCommandFactory(
            IMoNavigationService navigationService,
            IPlatformUtils platformUtils,
            IAnalyticsService analyticsService,
            IDeeplinkService deeplinkService,
            INotificationService notificationService,
            IMvxMessenger messenger,
            IOfferAnalyticActionCommandFactory offerAnalyticActionCommandFactory,
            IDialogService dialogService)
            : base(platformUtils, deeplinkService, navigationService)
        {
            _navigationService = navigationService;
            _analyticsService = analyticsService;
            _notificationService = notificationService;
            _messenger = messenger;
            _offerAnalyticActionCommandFactory = offerAnalyticActionCommandFactory;
            _dialogService = dialogService;
        }

        public IMvxAsyncCommand Create(OfferActionItem actionItem, BasePromotion offer)
        {
            // If the shared handling yields a command, that command is returned and the switch
            // below is never reached.
            if (TryCreateCommonActionTypesCommand(actionItem, AnalyticsViewName).TryResult(out var command))
            {
                return command;
            }

            // The work inside each command (tracking, notification, navigation) happens only when
            // the command executes. An action type that neither the base class nor this switch
            // covers throws ArgumentOutOfRangeException as soon as Create is called.
            return actionItem.Action switch
            {
                RemoteActionType.Analytics => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(actionItem, AnalyticsViewName);

                    // A null or empty Body or MessageTitle falls back to the default wording, so
                    // an Analytics action with no text still shows a complete notification.
                    await _notificationService.ShowShortNotification(new NotificationItem()
                    {
                        NotificationActionType = NotificationActionType.None,
                        Body = string.IsNullOrEmpty(actionItem.Body)
                            ? Wording.PAGE_DISCOVER_ANALYTICS_BUTTON_CLICKED_NOTIFICATION_DESCRIPTION
                            : actionItem.Body,
                        Title = string.IsNullOrEmpty(actionItem.MessageTitle)
                            ? Wording.PAGE_DISCOVER_ANALYTICS_BUTTON_CLICKED_NOTIFICATION_TITLE
                            : actionItem.MessageTitle
                    });
                }),
                RemoteActionType.AdditionalInfo => new MvxAsyncCommand(() =>
                {
                    TrackActionClick(actionItem, AnalyticsViewName);

                    // The stored navigation service is cast to IMvxNavigationService to call its
                    // generic Navigate, passing only the offer's Uuid as the parameter.
                    return ((IMvxNavigationService)_navigationService).Navigate<OfferAdditionalInfoViewModel, Guid>(offer.Uuid);
                }),
                RemoteActionType.ChooseDate => new MvxAsyncCommand(async () =>
                {
                    TrackActionClick(actionItem, AnalyticsViewName);

                    // The allowed range runs from now to CHOOSE_DATE_ACTION_UPPER_LIMIT_DAYS
                    // ahead. When the user cancels, result.Ok is false and neither the event nor
                    // the banner is produced.
                    var result = await _dialogService.DatePromptAsync(new DatePromptConfig()
                    {
                        MinimumDate = TimeProvider.Current.Now,
                        MaximumDate = TimeProvider.Current.Now.AddDays(CHOOSE_DATE_ACTION_UPPER_LIMIT_DAYS),
                        OkText = Wording.OK,
                        CancelText = Wording.CANCEL
                    });

                    if (result.Ok)
                    {
                        // The event name defaults to setOfferReminder. The timestamp adds the
                        // current time of day to the selected date. For example, if SelectedDate
                        // is midnight of some day and it is now 14:30, 870 minutes are added,
                        // giving that day at 14:30, sent as Unix milliseconds.
                        _analyticsService.TrackInfo(
                            string.IsNullOrEmpty(actionItem.AnalyticsEvent) ? "setOfferReminder" : actionItem.AnalyticsEvent,
                            new Dictionary<string, string>()
                            {
                                { "offerId", offer.Uuid.ToString() },
                                {
                                    "timestampMilliseconds",
                                    result.SelectedDate.AddMinutes(TimeProvider.Current.Now.TimeOfDay.TotalMinutes).ToUnixTimeMilliseconds().ToString()
                                }
                            });

                        var message = string.IsNullOrEmpty(actionItem.MessageTitle) ? Wording.SUCCESS_TITLE : actionItem.MessageTitle;

                        // A confirmation banner follows the analytics event. It uses MessageTitle,
                        // or the generic success title when MessageTitle is empty.
                        _messenger.Publish(new ShowBannerMessage(this, message, AlertIcon.Info));
                    }
                }),
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Button actions that carry analytics parameters are not built here; the call goes
        /// straight to the injected analytic action factory.
        /// </summary>
        public MvxAsyncCommand<Dictionary<string, string>> Create(IOfferButton actionItem, Offer offer)
        {
            return _offerAnalyticActionCommandFactory.Create(actionItem, offer);
        }

        /// <summary>
        /// Records the click, then opens InternalWebViewModel at the action's Address with the
        /// offer-details title; the remaining WebViewArgs values are fixed for every offer.
        /// </summary>
        protected override async Task HandleWebInternal(OfferActionItem actionItem, string analyticsViewName)
        {
            TrackActionClick(actionItem, analyticsViewName);

            await ((IMvxNavigationService)_navigationService).Navigate<InternalWebViewModel, WebViewArgs>(new WebViewArgs(
                Wording.PAGE_OFFER_DETAILS_TITLE,
                actionItem.Address,
                true,
                WebViewUrlParametersType.Discover,
                true));
        }

        protected override void TrackActionClick(OfferActionItem actionItem, string analyticsViewName)
        {
            // Null fields become empty strings, so the parameter dictionary always carries all
            // four keys whatever the action holds.
            _analyticsService.TrackButtonClick(_actionToTelvilinNameMapping[actionItem.Action], analyticsViewName, new Dictionary<string, string>
            {
                ["offerActionBody"] = actionItem.Body ?? string.Empty,
                ["offerActionAddress"] = actionItem.Address ?? string.Empty,
                ["offerActionMessageTitle"] = actionItem.MessageTitle ?? string.Empty,
                ["offerActionCustomEvent"] = actionItem.AnalyticsEvent ?? string.Empty
            });
        }
    }
}
