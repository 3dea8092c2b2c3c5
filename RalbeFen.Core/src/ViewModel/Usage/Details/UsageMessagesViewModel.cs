/*
 * Shows SMS/MMS usage. It loads that summary and exposes the number of returned items, labelled
 * with the pieces unit.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using System.Linq;
using System.Threading.Tasks;
using UsageDetails = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageDetails<RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem>;
namespace RalbeFen.Core.ViewModel.Usage.Details
{
    public class UsageMessagesViewModel : BaseUsageDetailsViewModel
    {
        private int _totalCount;

        public UsageMessagesViewModel(IUsagesService usagesService, IVasesService vasesService) : base(usagesService, vasesService)
        {
            Title = Wording.PAGE_USAGE_MESSAGES_TITLE;
        }

        public string Unit => Wording.PCS;

        public int TotalCount
        {
            get => _totalCount;
            set => SetProperty(ref _totalCount, value);
        }

        public override async Task Initialize()
        {
            await LoadData(UsageSummaryType.SmsMms);
        }

        protected override void SetAdditionalProperties(UsageDetails usageDetails)
        {
            // Each item counts as one message, whatever its volume or cost. The count covers all
            // items, not only those left by the cost filter.
            TotalCount = usageDetails.UsageItems.Count();
        }

        public override string AnalyticsViewName { get; set; } = "UsageMessagesView";
    }
}
