/*
 * Builds the arguments for the large B2B information alert. The icon, title and button texts are
 * fixed, while the visibility flags and the login action come from the caller. The message has an
 * empty base text and is made entirely of rich-text spans. The wording is split around two link
 * phrases, and each phrase is put back as a bold, underlined link span whose command opens a link
 * read from remote configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class LargeB2BAlertArgumentsFactory : ILargeB2BAlertArgumentsFactory
    {
        private readonly IActionCommandFactory _actionCommandFactory;
        private readonly IAppRemoteConfigService _remoteConfigService;

        public LargeB2BAlertArgumentsFactory(IActionCommandFactory actionCommandFactory,
                                             IAppRemoteConfigService remoteConfigService)
        {
            _actionCommandFactory = actionCommandFactory;
            _remoteConfigService = remoteConfigService;
        }

        /// <summary>
        /// The three flags and goToLoginViewFunc are passed to AlertArgs unchanged, and the last
        /// two arguments are always null. Each call builds a new message with new link commands.
        /// </summary>
        public AlertArgs CreateAlertArguments(
            Func<Task> goToLoginViewFunc,
            BaseViewModel baseViewModel,
            bool isCloseEnabled = true,
            bool isFirstButtonVisible = true,
            bool isSecondButtonVisible = false)
        {
            return new AlertArgs(
                CreateMessage(),
                AlertIcon.LargeB2BAlert,
                Wording.PAGE_LARGE_B2B_INFO_ALERT_TITLE,
                Wording.CLOSE,
                Wording.PAGE_QUICK_LOGIN_LARGE_B2B_ALERT_SECOND_BUTTON_TEXT,
                isCloseEnabled,
                isFirstButtonVisible,
                goToLoginViewFunc,
                isSecondButtonVisible,
                null,
                null);
        }

        private RichText CreateMessage()
        {
            // ToList runs the lazy span iterator once, here, so both link commands are created
            // when the message is built, not when the user taps a link.
            return new RichText(string.Empty)
            {
                AdditionalTextSpans = CreateAdditionalTextSpans().ToList()
            };
        }

        /// <summary>
        /// Both link commands use the ghost action factory with no analytics info. Each target link
        /// is read from remote configuration at build time.
        /// </summary>
        private IMvxAsyncCommand CreatePremiumPortalCommand()
        {
            var supportLink = _remoteConfigService.ActionPremiumPortalSupportLink();
            return _actionCommandFactory.CreateGhostActionCommand(supportLink, (GhostAnalyticsInfo)null);
        }

        private IMvxAsyncCommand CreateFleetManagerCommand()
        {
            var supportLink = _remoteConfigService.ActionFleetManagerLink();
            return _actionCommandFactory.CreateGhostActionCommand(supportLink, (GhostAnalyticsInfo)null);
        }

        IEnumerable<RichTextSpan> CreateAdditionalTextSpans()
        {
            // StringSplitOptions.None keeps empty pieces, so index positions stay aligned. For
            // example, 'Use X or Y' with X and Y as the phrases gives 'Use ', ' or ' and an empty
            // piece.
            var spans = Wording.PAGE_LARGE_B2B_INFO_ALERT_MESSAGE
                .Split(new[]
                    {
                        Wording.PAGE_LARGE_B2B_INFO_ALERT_PREMIUM_PORTAL, Wording.PAGE_LARGE_B2B_INFO_ALERT_FLEET_MANAGER
                    }, StringSplitOptions.None)
                .ToList();

            for (var i = 0; i < spans.Count; i++)
            {
                yield return new RichTextSpan(spans[i]);

                // Links are placed by piece index, not by which phrase was found. The premium
                // portal link follows piece 0 and the fleet manager link follows piece 1. With no
                // phrase in the message, only the premium portal link is appended.
                switch (i)
                {
                    case 0:
                        yield return new RichTextSpan(Wording.PAGE_LARGE_B2B_INFO_ALERT_PREMIUM_PORTAL)
                        {
                            LinkCommand = CreatePremiumPortalCommand(),
                            TextStyles = {TextStyleType.Bold, TextStyleType.Underlined, TextStyleType.Link},
                        };
                        break;
                    case 1:
                        yield return new RichTextSpan(Wording.PAGE_LARGE_B2B_INFO_ALERT_FLEET_MANAGER)
                        {
                            LinkCommand = CreateFleetManagerCommand(),
                            TextStyles = {TextStyleType.Bold, TextStyleType.Underlined, TextStyleType.Link},
                        };
                        break;
                }
            }
        }
    }
}
