/*
 * Shows additional services usage. It loads the Additional summary and copies the response's
 * additional info into DescriptionText. For this summary type, the base class hides the filter
 * switch.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using System.Threading.Tasks;
using UsageDetails = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageDetails<RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem>;
namespace RalbeFen.Core.ViewModel.Usage.Details
{
    public class UsageServicesViewModel : BaseUsageDetailsViewModel
    {
        private string _descriptionText;

        public UsageServicesViewModel(IUsagesService usagesService, IVasesService vasesService) : base(usagesService, vasesService)
        {
            Title = Wording.PAGE_USAGE_ADDITIONAL_SERVICES_TITLE;
        }
        public string DescriptionText
        {
            get => _descriptionText;
            set => SetProperty(ref _descriptionText, value);
        }
        /// <summary>
        /// Returns the LoadData task directly, without awaiting it here.
        /// </summary>
        public override Task Initialize() => LoadData(UsageSummaryType.Additional);

        protected override void SetAdditionalProperties(UsageDetails usageDetails)
        {
            // An empty or missing AdditionalInfo leaves DescriptionText as it was, so text from an
            // earlier load stays in place.
            if (!string.IsNullOrEmpty(usageDetails.AdditionalInfo))
            {
                DescriptionText = usageDetails.AdditionalInfo;
            }
        }

        public override string AnalyticsViewName { get; set; } = "UsageAdditionalServicesView";
    }
}
