/*
 * Chooses and shows a registration consultant alert whose content depends on remote configuration
 * and on the current day and time. NavigateToRegistrationConsultant marks that external
 * registration began, publishes refresh messages, closes the calling view model and then navigates
 * to the alert built by GetRegistrationConsultantArgs. That method finds today's availability
 * entry, turns the time windows open now into a consultant type, and looks up the configured
 * option of that type. When a number or chat channel is given, it appends them to the option's
 * button actions before building the alert arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Registration;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.Registration
{
    public class RegistrationConsultantService : IRegistrationConsultantService
    {
        private readonly IAppRemoteConfigService _appRemoteConfig;
        private readonly IActionCommandFactory _actionCommandFactory;
        private readonly IMvxMessenger _messenger;
        private readonly IQuickLoginFactory _quickLoginFactory;

        public RegistrationConsultantService(IAppRemoteConfigService appRemoteConfig,
            IActionCommandFactory actionCommandFactory, IMvxMessenger messenger, IQuickLoginFactory quickLoginFactory)
        {
            _appRemoteConfig = appRemoteConfig;
            _actionCommandFactory = actionCommandFactory;
            _messenger = messenger;
            _quickLoginFactory = quickLoginFactory;
        }

        /// <summary>
        /// A null registrationInfo yields a null number and chat channel, which GetAlertArgs treats
        /// like empty strings, so the alert is shown without extra parameters.
        /// </summary>
        public Task NavigateToRegistrationConsultant(BaseViewModel viewModel, RegistrationInfo registrationInfo)
        {
            return NavigateToRegistrationConsultant(viewModel, registrationInfo?.Number, registrationInfo?.ChatChannel);
        }

        public async Task NavigateToRegistrationConsultant(BaseViewModel viewModel, string number, string chatChannel = "")
        {
            await viewModel.ExecuteOrRememberFunction(async () =>
            {
                // Building the alert arguments happens inside the try, so a missing configuration
                // entry (First throws InvalidOperationException) or an unparsable time ends in the
                // tracked exception and the default error alert instead of escaping.
                try
                {
                    AlertArgs alertArgs = GetRegistrationConsultantArgs(number, chatChannel);
                    // The flag is set and the messages are published first, then the current view
                    // model is closed, and only after that is the alert opened; the alert's result
                    // is not used.
                    AppHistory.HasInitiatedExternalRegistration = true;
                    var refreshMessages = _quickLoginFactory.CreateRegistrationStatusChangedRefreshMessages(this).ToList();
                    refreshMessages.ForEach(message => _messenger.Publish(message));
                    await viewModel.NavigationService.Close(viewModel);
                    await viewModel.NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(
                        alertArgs);
                }
                catch (Exception ex)
                {
                    // Failures are reported under the view's analytics name and replaced by the
                    // default error alert; nothing is rethrown.
                    viewModel.AnalyticsService.TrackException(ex, viewModel.AnalyticsViewName);
                    await viewModel.ShowDefaultErrorAlert();
                }
            });
        }

        /// <summary>
        /// First throws InvalidOperationException when no option matches the chosen type, which
        /// includes None when no window is open and no None option is configured.
        /// </summary>
        public AlertArgs GetRegistrationConsultantArgs(string number = "", string chatChannel = "")
        {
            var consultantOptions = _appRemoteConfig.RegistrationConsultantOptions();
            var availability = _appRemoteConfig.RegistrationConsultantAvailability();
            var currentDay = GetCurrentDay(availability);

            var currentType = GetCurrentConsultantType(currentDay);

            var consultantOption = consultantOptions.First(r => r.Type == currentType);

            return GetAlertArgs(consultantOption, number, chatChannel);
        }

        /// <summary>
        /// Reads the weekday from TimeProvider.Current rather than DateTime directly; First throws
        /// when no Day in the list has that weekday.
        /// </summary>
        private static Day GetCurrentDay(IEnumerable<Day> days)
        {
            var dayOfWeek = TimeProvider.Current.Now.DayOfWeek;

            return days.First(d => d.DayOfWeek == dayOfWeek);
        }

        /// <summary>
        /// With windows 09:00-17:00 and 12:00-20:00, at 13:00 both match and the result is
        /// ChatAndClick2Call. At 18:00 only the second matches and its own Type is returned. At
        /// 21:00 none match and None is returned.
        /// </summary>
        private static RegistrationConsultantType GetCurrentConsultantType(Day currentDay)
        {
            var now = TimeProvider.Current.Now;

            if (currentDay.Availability == null || !currentDay.Availability.Any())
            {
                return RegistrationConsultantType.None;
            }

            // From and To are parsed with TimeSpan.Parse on every call, so a malformed string
            // throws FormatException. Both bounds are inclusive, and a window whose To is earlier
            // than its From never matches.
            var currentAvailabilityOptions = currentDay.Availability.Select(availabilityOption => new
                {
                    availabilityOption,
                    fromHours = TimeSpan.Parse(availabilityOption.From)
                })
                .Select(a => new
                {
                    a.availabilityOption,
                    a.fromHours,
                    toHours = TimeSpan.Parse(a.availabilityOption.To)
                })
                .Where(a => now.TimeOfDay >= a.fromHours && now.TimeOfDay <= a.toHours)
                .Select(a => a.availabilityOption).ToList();

            // Exactly two open windows give the combined type whatever their own types are; three
            // or more fall through to the first window's type.
            if (currentAvailabilityOptions.Count == 2)
            {
                return RegistrationConsultantType.ChatAndClick2Call;
            }

            if (currentAvailabilityOptions.Any())
            {
                return currentAvailabilityOptions.First().Type;
            }

            return RegistrationConsultantType.None;
        }

        /// <summary>
        /// Overwrites the Value of each button action on the passed option itself with the result
        /// of DeeplinkHelper.DictionaryToUrlString, instead of building new actions. For example,
        /// number "123" with an empty chat channel gives a dictionary holding only number=123.
        /// Buttons or actions that are absent or have an empty value are left untouched.
        /// </summary>
        private AlertArgs GetAlertArgs(RegistrationConsultantOption consultantOption, string number, string chatChannel)
        {
            if (string.IsNullOrEmpty(number) && string.IsNullOrEmpty(chatChannel))
            {
                return CreateAlertArgs(consultantOption);
            }

            var parameters = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(number))
            {
                parameters.Add("number", number);
            }

            if (!string.IsNullOrEmpty(chatChannel))
            {
                parameters.Add("chatChannel", chatChannel);
            }

            if (!string.IsNullOrEmpty(consultantOption.FirstButton?.Action?.Value))
            {
                consultantOption.FirstButton.Action.Value =
                    DeeplinkHelper.DictionaryToUrlString(consultantOption.FirstButton.Action.Value, parameters);
            }

            if (!string.IsNullOrEmpty(consultantOption.SecondButton?.Action?.Value))
            {
                consultantOption.SecondButton.Action.Value =
                    DeeplinkHelper.DictionaryToUrlString(consultantOption.SecondButton.Action.Value, parameters);
            }


            return CreateAlertArgs(consultantOption);
        }

        /// <summary>
        /// Each lambda captures the option and calls CreateGhostActionTask only when invoked, and a
        /// button without an action gets a null delegate. Positional order: message, icon, title,
        /// first and second button titles, true, whether a first button exists, the second button's
        /// delegate, whether a second button exists, then the first button's delegate.
        /// </summary>
        private AlertArgs CreateAlertArgs(RegistrationConsultantOption consultantOption)
        {
            return new AlertArgs(consultantOption.Message, AlertIcon.Info, consultantOption.Title,
                consultantOption.FirstButton?.Title, consultantOption.SecondButton?.Title, true,
                consultantOption.FirstButton != null,
                consultantOption.SecondButton?.Action != null
                    ? () => _actionCommandFactory.CreateGhostActionTask(consultantOption.SecondButton.Action)
                    : (Func<Task>) null,
                consultantOption.SecondButton != null,
                consultantOption.FirstButton?.Action != null
                    ? () => _actionCommandFactory.CreateGhostActionTask(consultantOption.FirstButton.Action)
                    : (Func<Task>) null);
        }
    }
}
