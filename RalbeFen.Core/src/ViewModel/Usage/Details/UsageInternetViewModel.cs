/*
 * Shows Internet usage. It loads the Internet summary and stores the total volume of all returned
 * items, converted through GetPrettyGBSizeByStartUnit starting from unit "K", for display with the
 * GB unit.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using System.Linq;
using System.Threading.Tasks;
using UsageDetails = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageDetails<RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem>;
namespace RalbeFen.Core.ViewModel.Usage.Details
{
    public class UsageInternetViewModel : BaseUsageDetailsViewModel
    {
        private double _totalVolume;

        public UsageInternetViewModel(IUsagesService usageService, IVasesService vasesService) : base(usageService, vasesService)
        {
            Title = Wording.PAGE_USAGE_INTERNET_TITLE;
        }

        public string Unit => Wording.GB;

        public double TotalVolume
        {
            get => _totalVolume;
            set => SetProperty(ref _totalVolume, value);
        }

        public override async Task Initialize()
        {
            await LoadData(UsageSummaryType.Internet);
        }

        protected override void SetAdditionalProperties(UsageDetails usageDetails)
        {
            // Sums the volume of every returned item, read from the details rather than the
            // filtered list, so switching the cost filter never changes this total.
            TotalVolume = usageDetails.UsageItems.Select(x => x.Volume).Sum().GetPrettyGBSizeByStartUnit("K");
        }

        public override string AnalyticsViewName { get; set; } = "UsageInternetView";
    }
}
