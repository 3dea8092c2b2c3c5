/*
 * Backs an alert about a discount. Prepare stores the DiscountInfo passed in at navigation,
 * Initialize records it through the history service as already informed about, and the
 * check-numbers command opens the discount products screen with the same info. Both the recording
 * and the navigation are skipped when no discount was passed.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Services.Discount;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discount;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class DiscountAlertViewModel : BaseViewModel<DiscountInfo>
    {
        readonly IDiscountInformHistoryService _discountInformHistoryService;
        /// <summary>
        /// Set only in Prepare, which runs before Initialize, and null if navigation passed no
        /// discount.
        /// </summary>
        DiscountInfo _discountInfo;

        public IMvxAsyncCommand CheckNumbersCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "DiscountAlertView";

        public DiscountAlertViewModel(IDiscountInformHistoryService discountInformHistoryService)
        {
            _discountInformHistoryService = discountInformHistoryService;
            InitializeCommands();
        }

        public override void Prepare(DiscountInfo parameter)
        {
            _discountInfo = parameter;
        }

        public override async Task Initialize()
        {
            if(_discountInfo != null)
            {
                await _discountInformHistoryService.AddDiscountAsInformedAbout(_discountInfo);
            }
        }

        void InitializeCommands()
        {
            CheckNumbersCommand = new MvxAsyncCommand(async () =>
            {
                if(_discountInfo == null)
                    return;
                
                // The click is tracked before navigating, so it is logged even if the navigation
                // does not complete.
                AnalyticsService.TrackButtonClick("showNumbers", AnalyticsViewName);
                await NavigationService.Navigate<DiscountProductsViewModel, DiscountInfo>(_discountInfo);
            });
        }
    }
}
