/*
 * Shows roaming usage. It loads the Roaming summary and splits the returned items by each item's
 * own summary type into call time, message count and Internet volume. The call seconds are broken
 * into hours, minutes and seconds, and the Internet volume is converted in the same way as on the
 * Internet screen.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using System;
using System.Linq;
using System.Threading.Tasks;
using UsageDetails = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageDetails<RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem>;

namespace RalbeFen.Core.ViewModel.Usage.Details
{
    public class UsageRoamingViewModel : BaseUsageDetailsViewModel
    {
        private int _hours;
        private int _minutes;
        private int _seconds;
        private int _msgCount;
        private double _internetVolume;

        public UsageRoamingViewModel(IUsagesService usageService, IVasesService vasesService) : base(usageService, vasesService)
        {
            Title = Wording.PAGE_USAGE_ROAMING_TITLE;
        }

        public string MsgUnit => Wording.PCS;

        public string InternetUnit => Wording.GB;

        public string HoursUnit => Wording.INFO_HOURS_SHORT;

        public string MinutesUnit => Wording.INFO_MINUTES_SHORT;

        public string SecondsUnit => Wording.INFO_SECONDS_SHORT;

        public int MsgCount
        {
            get => _msgCount;
            set => SetProperty(ref _msgCount, value);
        }

        public double InternetVolume
        {
            get => _internetVolume;
            set => SetProperty(ref _internetVolume, value);
        }

        public int Hours
        {
            get => _hours;
            set => SetProperty(ref _hours, value);
        }

        public int Minutes
        {
            get => _minutes;
            set => SetProperty(ref _minutes, value);
        }

        public int Seconds
        {
            get => _seconds;
            set => SetProperty(ref _seconds, value);
        }

        public override async Task Initialize()
        {
            await LoadData(UsageSummaryType.Roaming);
        }

        protected override void SetAdditionalProperties(UsageDetails usageDetails)
        {
            // Items are sorted by their own UsageSummaryType, and an item of any other type adds
            // to none of the totals. These two queries are deferred and are only evaluated below.
            var messages = usageDetails.UsageItems.Where(x => x.UsageSummaryType == UsageSummaryType.SmsMms);
            var internet = usageDetails.UsageItems.Where(x => x.UsageSummaryType == UsageSummaryType.Internet);
            // Phone volumes are summed as seconds. For example, 150 seconds gives 0 hours, 2
            // minutes and 30 seconds, and TotalHours is truncated without wrapping at 24.
            var minutes = usageDetails.UsageItems.Where(x => x.UsageSummaryType == UsageSummaryType.Phone).Select(x => x.Volume).Sum();
            var timeSpan = TimeSpan.FromSeconds(minutes);
            Hours = (int)timeSpan.TotalHours;
            Minutes = timeSpan.Minutes;
            Seconds = timeSpan.Seconds;
            // Uses the same "K" start-unit conversion as the Internet screen, but only over items
            // typed as Internet.
            InternetVolume = internet.Select(x => x.Volume).Sum().GetPrettyGBSizeByStartUnit("K");
            // Each message item counts as one, whatever its volume.
            MsgCount = messages.Count();
        }

        public override string AnalyticsViewName { get; set; } = "UsageRoamingView";
    }
}
