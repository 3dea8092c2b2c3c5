/*
 * Shows phone usage. It loads the Phone summary and splits the summed item volumes, taken as
 * seconds, into hours, minutes and seconds. ShowHours and ShowMinutes decide which parts are
 * displayed, and the setters keep their notifications in step.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using System;
using System.Linq;
using System.Threading.Tasks;
using UsageDetails = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageDetails<RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem>;
namespace RalbeFen.Core.ViewModel.Usage.Details
{
    public class UsageMinutesViewModel : BaseUsageDetailsViewModel
    {
        private int _hours;
        private int _minutes;
        private int _seconds;

        public UsageMinutesViewModel(IUsagesService usageService, IVasesService vasesService) : base(usageService, vasesService)
        {
            Title = Wording.PAGE_USAGE_MINUTES_TITLE;
        }

        public string HoursUnit => Wording.INFO_HOURS_SHORT;

        public string MinutesUnit => Wording.INFO_MINUTES_SHORT;

        public string SecondsUnit => Wording.INFO_SECONDS_SHORT;

        /// <summary>
        /// Hours are shown only when at least one full hour was used.
        /// </summary>
        public bool ShowHours => _hours > 0;

        /// <summary>
        /// Minutes are also shown when there are hours, so a total of exactly 1 hour reads as 1 h 0
        /// min rather than skipping the minutes.
        /// </summary>
        public bool ShowMinutes => _minutes > 0 || _hours > 0;

        public int Hours
        {
            get => _hours;
            set
            {
                // Both visibility flags derive from _hours, so both are notified here.
                SetProperty(ref _hours, value);
                RaisePropertyChanged(() => ShowHours);
                RaisePropertyChanged(() => ShowMinutes);
            }
        }

        public int Minutes
        {
            get => _minutes;
            set
            {
                SetProperty(ref _minutes, value);
                RaisePropertyChanged(() => ShowMinutes);
            }
        }

        public int Seconds
        {
            get => _seconds;
            set => SetProperty(ref _seconds, value);
        }

        public override async Task Initialize()
        {
            await LoadData(UsageSummaryType.Phone);
        }

        protected override void SetAdditionalProperties(UsageDetails usageDetails)
        {
            // The summed volume is treated as seconds. For example, 3725 seconds gives 1:02:05.
            var timeSpan = TimeSpan.FromSeconds(usageDetails.UsageItems.Select(x => x.Volume).Sum());
            // TotalHours is truncated and does not wrap at 24, so 90000 seconds gives 25 hours, 0
            // minutes and 0 seconds. Minutes and Seconds are the parts within the current hour and
            // minute.
            Hours = (int)timeSpan.TotalHours;
            Minutes = timeSpan.Minutes;
            Seconds = timeSpan.Seconds;
        }

        public override string AnalyticsViewName { get; set; } = "UsageMinutesView";
    }
}
