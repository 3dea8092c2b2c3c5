/*
 * Navigation arguments for usage summary tiles. The common form carries a value text with units.
 * The minutes form carries the duration split into hours, minutes and seconds. Both carry a cost,
 * a details command and a prepaid flag.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Usage.Args
{
    public class UsageCommonSummaryViewArgs : IBaseArgs
    {
        public UsageSummaryType UsageSummaryType { get; set; }
        public string ValueText { get; set; }
        public string Units { get; set; }
        public decimal TotalCost { get; set; }
        public IMvxAsyncCommand NavigateToDetailsCommand { get; set; }

        public bool IsPrepaid { get; set; }
    }

    public class UsageMinutesSummaryViewArgs : IBaseArgs
    {
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
        public decimal TotalCost { get; set; }
        public IMvxAsyncCommand NavigateToDetailsCommand { get; set; }

        public bool IsPrepaid { get; set; }
    }
}
