/*
 * Drives a countdown tile for a gift offer. Prepare stores the GiftOffer, builds the open-gift
 * command, copies category, tabs and background settings, and picks title and description wordings
 * for the gift status. For activated or opened gifts it also loads the icon URLs. It then starts
 * the injected timer, which rewrites the day, hour, minute and second strings every second from
 * ValidUntil minus the current time, and stops once that reaches zero. IsGiftVisible,
 * GiftStatusText and IsStatusVisible dereference GiftOffer, so Prepare must run before they are
 * read.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Discover.Factories;
using MvvmCross.Commands;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.ViewModel.Discover.Offers
{
    public class GiftTimerViewModel : BaseChildOfferViewModel<GiftOffer>, IOfferTileViewModel
    {
        private readonly ITimer _timer;
        private readonly IGiftOfferCommandFactory _giftOfferCommandFactory;

        private string _description;
        private string _daysTime;
        private string _daysDescription;
        private string _hoursTime;
        private string _hoursDescription;
        private string _minutesTime;
        private string _minutesDescription;
        private string _secondsTime;
        private string _secondsDescription;
        private string _giftTitle;
        private string _giftDescription;
        private string _giftIconUrlOnDark;
        private string _giftIconUrlOnLight;

        private GiftStatus _giftStatus;
        private OfferBackgroundType _giftBackgroundType;

        private bool _isTimerVisible;

        public GiftOffer GiftOffer { get; private set; }

        /// <summary>
        /// Reads the status straight from GiftOffer.FilledGiftInfo rather than from the GiftStatus
        /// property, so it works even before GiftStatus is assigned. Only Activated and Opened
        /// count as visible; New, Unknown and any other value return false.
        /// </summary>
        bool IsGiftVisible
        {
            get
            {
                switch (GiftOffer.FilledGiftInfo.Status)
                {
                    case GiftStatus.Activated:
                    case GiftStatus.Opened:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public bool IsTimerVisible
        {
            get => _isTimerVisible;
            private set => SetProperty(ref _isTimerVisible, value);
        }

        public OfferBackgroundType GiftBackgroundType
        {
            get => _giftBackgroundType;
            private set => SetProperty(ref _giftBackgroundType, value);
        }

        public new string Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public string DaysTime
        {
            get => _daysTime;
            private set => SetProperty(ref _daysTime, value);
        }

        public string DaysDescription
        {
            get => _daysDescription;
            private set => SetProperty(ref _daysDescription, value);
        }

        public string HoursTime
        {
            get => _hoursTime;
            private set => SetProperty(ref _hoursTime, value);
        }

        public string HoursDescription
        {
            get => _hoursDescription;
            private set => SetProperty(ref _hoursDescription, value);
        }

        public string MinutesTime
        {
            get => _minutesTime;
            private set => SetProperty(ref _minutesTime, value);
        }

        public string MinutesDescription
        {
            get => _minutesDescription;
            private set => SetProperty(ref _minutesDescription, value);
        }

        public string SecondsTime
        {
            get => _secondsTime;
            private set => SetProperty(ref _secondsTime, value);
        }

        public string SecondsDescription
        {
            get => _secondsDescription;
            private set => SetProperty(ref _secondsDescription, value);
        }

        public string GiftTitle
        {
            get => _giftTitle;
            private set => SetProperty(ref _giftTitle, value);
        }

        public string GiftDescription
        {
            get => _giftDescription;
            private set => SetProperty(ref _giftDescription, value);
        }

        public OfferCategory OfferCategory { get; set; }

        public IList<int> TabsWithThisOffer { get; set; }

        public new int Priority { get; private set; }

        /// <summary>
        /// Derived from GiftStatus, so it has no backing field. The GiftStatus setter raises its
        /// change notification instead.
        /// </summary>
        public string GiftStatusText
        {
            get
            {
                var text = GiftStatus switch
                {
                    GiftStatus.New => string.Empty,
                    GiftStatus.Unknown => string.Empty,
                    GiftStatus.Activated => GiftOffer.FilledGiftInfo.GiftActivatedStatusText,
                    GiftStatus.Opened => GiftOffer.FilledGiftInfo.GiftOpenedStatusText,
                    _ => string.Empty,
                };

                return text;
            }
        }

        public GiftStatus GiftStatus
        {
            get => _giftStatus;
            private set
            {
                // GiftStatusText depends on this value, so bindings to it are told to refresh
                // whenever the status actually changes.
                SetProperty(ref _giftStatus, value, () =>
                {
                    RaisePropertyChanged(() => GiftStatusText);
                });
            }
        }

        public bool IsStatusVisible => IsGiftVisible;

        /// <summary>
        /// Any theme other than Dark prefers the light icon, and Dark prefers the dark one; each
        /// falls back to the other when its own URL is null. Both URLs stay null until SetGiftIcon
        /// runs, which happens only for visible gifts, so New or Unknown gifts get null here.
        /// </summary>
        public string IconUrl => AppSettings.OperatingSystemTheme is not ControlTheme.Dark
            ? (_giftIconUrlOnLight ?? _giftIconUrlOnDark)
            : _giftIconUrlOnDark ?? _giftIconUrlOnLight;

        public IMvxAsyncCommand OpenGiftCommand { get; private set; }

        public GiftTimerViewModel(ITimer timer,
            IGiftOfferCommandFactory giftOfferCommandFactory)
        {
            _timer = timer;
            _giftOfferCommandFactory = giftOfferCommandFactory;
        }

        /// <summary>
        /// Order matters here: GiftStatus is assigned before SetWordingsForStatus because that
        /// method switches on the property, and SetUpTimer runs last so the first time strings are
        /// computed from a fully prepared offer.
        /// </summary>
        public override void Prepare(GiftOffer giftOffer)
        {
            GiftOffer = giftOffer;
            OpenGiftCommand = _giftOfferCommandFactory.CreateOpenGiftCommand(GiftOffer);

            Id = giftOffer.Uuid;
            Priority = 502;
            // Category is read through giftOffer.Config without a null check, unlike the two lines
            // below. A null Category falls back to OfferConstants.SpecialOfferCategory.
            OfferCategory = giftOffer.Config.Category ?? OfferConstants.SpecialOfferCategory;
            TabsWithThisOffer = giftOffer.Config.TabsWithThisOffer;
            GiftStatus = GiftOffer.FilledGiftInfo.Status;
            GiftBackgroundType = GiftOffer.Config?.GiftItemDescription?.GiftBackgroundType ?? OfferBackgroundType.Dark;
            // The timer is shown unless HideTimer is explicitly true. A missing Config, a missing
            // GiftItemDescription or a null HideTimer all leave it visible.
            IsTimerVisible = GiftOffer.Config?.GiftItemDescription?.HideTimer != true;
            SetWordingsForStatus();

            if (IsGiftVisible)
            {
                SetGiftIcon();
            }

            SetUpTimer();
        }

        /// <summary>
        /// Each configured text is passed through WithValueIfEmpty with a Wording default.
        /// Activated and Opened have separate configurable texts but share the same OPENED
        /// defaults, and every other status uses the NEW texts.
        /// </summary>
        private void SetWordingsForStatus()
        {
            var customDescription = GiftOffer.Config?.GiftItemDescription;

            // A visible gift shows its own name and short description. Otherwise the title is the
            // opening-button text and the description is cleared to null.
            GiftTitle = IsGiftVisible ? GiftOffer.FilledGiftInfo.Name : (customDescription?.GiftOpeningButtonText).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_OPEN_GIFT);
            GiftDescription = IsGiftVisible ? GiftOffer.FilledGiftInfo.ShortDescription : null;

            switch (GiftStatus)
            {
                case GiftStatus.Activated:
                    Title = (customDescription?.ActivatedGiftItemTitle).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_OPENED_TITLE);
                    Description = (customDescription?.ActivatedGiftItemDescription).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_OPENED_DESCRIPTION);
                    break;

                case GiftStatus.Opened:
                    Title = (customDescription?.OpenedGiftItemTitle).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_OPENED_TITLE);
                    Description = (customDescription?.OpenedGiftItemDescription).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_OPENED_DESCRIPTION);
                    break;

                default:
                    Title = (customDescription?.NewGiftItemTitle).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_NEW_TITLE);
                    Description = (customDescription?.NewGiftItemDescription).WithValueIfEmpty(Wording.PAGE_DISCOVER_GIFT_TIMER_NEW_DESCRIPTION);
                    break;
            }
        }

        /// <summary>
        /// The strings are set once before the timer starts, so the view has values immediately
        /// instead of waiting a second for the first tick. The interval is in milliseconds, giving
        /// one update per second.
        /// </summary>
        private void SetUpTimer()
        {
            TimeSpan timeSpan = GetTimeLeft();

            SetTimeStrings(timeSpan);

            _timer.Elapsed += TimerOnElapsed;
            _timer.Interval = 1000;
            _timer.Start();
        }

        /// <summary>
        /// On reaching zero the timer is stopped, but the strings are still written once more so
        /// the display ends at all zeros rather than one second short.
        /// </summary>
        private void TimerOnElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimeSpan timeSpan = GetTimeLeft();

            if (timeSpan.TotalSeconds <= 0)
            {
                _timer.Stop();
            }

            SetTimeStrings(timeSpan);
        }

        /// <summary>
        /// A negative remainder is clamped so the display never counts below zero. For example,
        /// with ValidUntil at 10:00:05, a time of 10:00:00 gives 5 seconds, while 10:00:07 gives -2
        /// seconds, which becomes TimeSpan.Zero.
        /// </summary>
        private TimeSpan GetTimeLeft()
        {
            var timeLeft = GiftOffer.FilledGiftInfo.ValidUntil.Subtract(TimeProvider.Current.Now);

            return timeLeft.TotalSeconds <= 0
                ? TimeSpan.Zero
                : timeLeft;
        }

        /// <summary>
        /// Days and hours are plain integers without padding, while minutes and seconds use the
        /// two-digit custom formats. For example, 1 day 3 h 5 min 9 s yields "1", "3", "05" and
        /// "09". Days are unbounded, whereas Hours, Minutes and Seconds are TimeSpan components, so
        /// they stay within 0–23 and 0–59.
        /// </summary>
        private void SetTimeStrings(TimeSpan timeLeft)
        {
            DaysTime = timeLeft.Days.ToString();
            DaysDescription = GetDaysString(timeLeft.Days);

            HoursTime = timeLeft.Hours.ToString();
            HoursDescription = GetHoursString(timeLeft.Hours);

            MinutesTime = timeLeft.ToString("mm");
            MinutesDescription = GetMinutesString(timeLeft.Minutes);

            SecondsTime = timeLeft.ToString("ss");
            SecondsDescription = GetSecondsString(timeLeft.Seconds);
        }

        private void SetGiftIcon()
        {
            _giftIconUrlOnDark = GiftOffer.FilledGiftInfo.SmallIconOnDarkUrl;
            _giftIconUrlOnLight = GiftOffer.FilledGiftInfo.SmallIconOnLightUrl;

            RaisePropertyChanged(() => IconUrl);
        }

        private static string GetDaysString(int days)
        {
            return LocalizeNumerals(days,
                "DAY",
                "DAYS",
                "DAYS");
        }

        private static string GetHoursString(int hours)
        {
            return LocalizeNumerals(hours,
                "INFO_HOURS_SINGULAR",
                "INFO_HOURS_DUAL",
                "INFO_HOURS_PLURAL");
        }

        private static string GetMinutesString(int minutes)
        {
            return LocalizeNumerals(minutes,
                "INFO_MINUTS_SINGULAR",
                "INFO_MINUTS_DUAL",
                "INFO_MINUTS_PLURAL");
        }

        private static string GetSecondsString(int seconds)
        {
            return LocalizeNumerals(seconds,
                "INFO_SECONDS_SINGULAR",
                "INFO_SECONDS_DUAL",
                "INFO_SECONDS_PLURAL");
        }

        /// <summary>
        /// Resolves all three resource keys through GetPolishWording and hands them, together with
        /// the value, to StringHelpers.LocalizeNumerals.
        /// </summary>
        private static string LocalizeNumerals(int value, string singularStringName, string dualStringName, string pluralStringName)
        {
            return StringHelpers.LocalizeNumerals(value, singularStringName.GetPolishWording(), dualStringName.GetPolishWording(), pluralStringName.GetPolishWording());
        }
    }
}
