/*
 * Builds the dashboard's prepaid summary list. It reads the active prepaid number, fetches the
 * product details and that number's account state from the prepaid details service, and maps each
 * detail through the summary factory into an item view model. The load goes through
 * ExecFuncWithErrorCatch with HandleGeneralExceptionError as its handler, which puts a single
 * error item in the list whose retry action is Initialize. A refresh message naming this type sets
 * a one-shot flag, so the next load bypasses the cache.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class PrepaidNumberViewModel : DashboardBaseSummaryInfoViewModel
    {
        private readonly IPrepaidDetailsService _prepaidDetailsService;
        private readonly IPrepaidSummaryFactory _prepaidSummaryFactory;
        /// <summary>
        /// True only from a matching refresh message until the next load completes. While it is
        /// true, both fetches use DataStrategy.NoCache instead of NewIfNotCached.
        /// </summary>
        private bool _noCache;

        public PrepaidNumberViewModel(IPrepaidSummaryFactory prepaidSummaryFactory,
                                      IPrepaidDetailsService prepaidDetailsService,
                                      IMvxMessenger messenger) : base(messenger)
        {
            _noCache = false;
            _prepaidSummaryFactory = prepaidSummaryFactory;
            _prepaidDetailsService = prepaidDetailsService;

            IsProgressVisible = true;
        }

        protected override Action<RefreshMessage> RefreshAction() => async (message) =>
        {
            // Refresh messages carry a target type and are compared with the exact runtime type,
            // so messages meant for other dashboard items are ignored.
            if (message.ViewModelToRefreshType != GetType())
                return;

            // Set before Initialize, so the load that Initialize starts reads fresh data.
            _noCache = true;
            await Initialize();
        };

        protected override async Task LoadSummaryInfoViewModels() =>
            await ExecFuncWithErrorCatch(LoadDetailsViewModels, HandleGeneralExceptionError);

        private async Task LoadDetailsViewModels()
        {
            string accountNumber = _prepaidDetailsService.GetActivePrepaidMsisdn();
            List<ProductDetail> detailItems = await _prepaidDetailsService.GetPrepaidDetails(_noCache ? DataStrategy.NoCache : DataStrategy.NewIfNotCached, this);
            PrepaidAccountState prepaidState = await _prepaidDetailsService.GetPrepaidStatus(accountNumber, _noCache ? DataStrategy.NoCache : DataStrategy.NewIfNotCached, this);
            SetLoadedViewModels(CreateViewModels(detailItems, prepaidState));
            // Cleared only after the list is replaced. If either fetch throws, this line is never
            // reached and the flag stays true, so a retry from the error item also skips the
            // cache.
            _noCache = false;
        }

        private void SetLoadedViewModels(IEnumerable<ISummaryItemViewModel> detailViewModels) =>
            SummaryItemViewModels = new MvxObservableCollection<ISummaryItemViewModel>(detailViewModels);

        private IEnumerable<ISummaryItemViewModel> CreateViewModels(IEnumerable<ProductDetail> productDetails, PrepaidAccountState prepaidState) =>
            productDetails.Select(pd => _prepaidSummaryFactory.CreatePrepaidSummaryItem(pd, prepaidState));

        private void HandleGeneralExceptionError(Exception ex)
        {
            var items = new MvxObservableCollection<ISummaryItemViewModel>
            {
                _prepaidSummaryFactory.CreateSummaryErrorViewModel(Initialize)
            };
            SummaryItemViewModels = items;
        }
    }
}
