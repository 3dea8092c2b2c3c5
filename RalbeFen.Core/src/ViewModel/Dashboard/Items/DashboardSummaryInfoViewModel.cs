/*
 * Builds the dashboard's list of summary cards plus a separate discount card.
 * LoadSummaryInfoViewModels starts the discount load in the background without awaiting it, then
 * loads the invoice and account-cost items in parallel. Each of those either calls the dashboard
 * summary service or, when the previous attempt set its CanFakeRefresh flag, waits a remotely
 * configured delay and returns an error item instead. A failed fetch can set its flag, and the
 * next load consumes and clears it. A refresh message aimed at this type re-runs Initialize.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Services.Dashboard;
using RalbeFen.Core.Services.Discount;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Args;
using RalbeFen.Utils.Interfaces;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class DashboardSummaryInfoViewModel : DashboardBaseSummaryInfoViewModel
    {
        private readonly IDashboardSummaryService _dashboardSummaryService;
        private readonly IUserService _userService;
        private readonly IDiscountService _discountService;
        private readonly ITaskAdapter _taskAdapter;

        /// <summary>
        /// Created once per instance and never replaced, so each refresh updates this same card
        /// through Prepare.
        /// </summary>
        public SummaryDiscountViewModel DiscountViewModel { get; } = Mvx.IoCProvider.IoCConstruct<SummaryDiscountViewModel>();

        /// <summary>
        /// False when there is no active user or billing account (the null-conditional
        /// short-circuits), for SME users, and for instalment-plan accounts.
        /// </summary>
        private bool IsAccountSummaryUsageAvailable =>
            _userService.ActiveUser?.ActiveBillingAccount != null &&
            !_userService.ActiveUser.IsSme &&
            !_userService.ActiveUser.ActiveBillingAccount.IsInstalmentPlan;

        public DashboardSummaryInfoViewModel(
            IMvxMessenger messenger, 
            IDashboardSummaryService dashboardSummaryService, 
            IUserService userService,
            IDiscountService discountService,
            ITaskAdapter taskAdapter) : base(messenger)
        {
            _dashboardSummaryService = dashboardSummaryService;
            _userService = userService;
            _discountService = discountService;
            _taskAdapter = taskAdapter;
        }

        protected override Action<RefreshMessage> RefreshAction()
        {
            return async message =>
            {
                // GetType returns the runtime type, so only messages naming this exact concrete
                // type trigger a reload.
                if (message.ViewModelToRefreshType != GetType()) return;
                // A new notify task is assigned before awaiting, so anything bound to
                // InitializeTask observes this reload rather than the previous one.
                InitializeTask = MvxNotifyTask.Create(Initialize);
                await InitializeTask.Task;
            };
        }

        protected override async Task LoadSummaryInfoViewModels()
        {
            // Not awaited: the summary cards do not wait for the discount. The feature flag is
            // checked inside the background work.
            _taskAdapter.Run(async () =>
            {
                if (!RemoteConfigService.IsDiscountFeatureEnabled()) return;
                DiscountViewModel.CheckDiscountVisibility();
                await LoadAndSetDiscountItemIfAvailable();
            });

            var summaryItemViewModels = new List<ISummaryItemViewModel>();

            // The flags are read here, before SetFakeRefreshingFlags clears them. If the last
            // invoice fetch set the flag, this load skips the service call and shows an error item
            // after the delay; the next load fetches for real.
            var taskInvoices = CanFakeRefreshInvoices
                ? Task.Run(WaitThenSetCanRefreshDataList)
                : Task.Run(GetSummaryInvoiceInfoViewModels);

            var taskAccountCurrentCosts = CanFakeRefreshAccountCurrentCosts
                ? Task.Run(WaitThenSetCanRefreshData)
                : Task.Run(GetSummaryAccountCurrentCostsViewModel);

            // Clearing only after both tasks have started means each flag fakes exactly one
            // refresh.
            SetFakeRefreshingFlags();

            await Task.WhenAll(taskInvoices, taskAccountCurrentCosts);
            // Reading Result is non-blocking once WhenAll has completed. The account-cost result
            // is null when usage is unavailable and no error occurred.
            summaryItemViewModels.AddRange(taskInvoices.Result);
            summaryItemViewModels.AddIfNotNull(taskAccountCurrentCosts.Result);

            // The collection is replaced as a whole once both items are ready, not filled item by
            // item.
            SummaryItemViewModels = new MvxObservableCollection<ISummaryItemViewModel>(summaryItemViewModels);
        }

        private async Task LoadAndSetDiscountItemIfAvailable()
        {
            try
            {
                // Set before the first await, so the card stays in the loading state until one of
                // the Prepare calls below replaces it.
                DiscountViewModel.DiscountState = DiscountState.Loading;
                var discountInfo = await _discountService.TryGetAvailableDiscountInfo(this);
                var showDiscountWithAnimation = await _discountService.ShouldInformUserAboutDiscountWithInitialAnimation(discountInfo);
                DiscountViewModel.Prepare(new SummaryDiscountViewModelArgs(discountInfo, showDiscountWithAnimation));

                if (await _discountService.ShouldInformUserAboutDiscountWithFullScreenAlert(discountInfo))
                {
                    await ExecuteOrRememberFunction(() => NavigationService.Navigate<DiscountAlertViewModel, DiscountInfo>(discountInfo));
                }
            }
            catch (NoAvailableDiscountForActiveCustomerException exception)
            {
                // Having no discount is an expected outcome: the card gets empty-state args, and
                // unlike the error branches below, nothing is sent to analytics.
                DiscountViewModel.Prepare(new NoAvailableDiscountArgs());
                Log.Exception(this, exception, nameof(LoadAndSetDiscountItemIfAvailable));
            }
            catch (ApiResponseException apiResponseException)
            {
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
                // This method is passed as the retry action, so a retry repeats the whole load,
                // starting again from the Loading state.
                DiscountViewModel.Prepare(new ErrorSummaryDiscountArgs(LoadAndSetDiscountItemIfAvailable));
                Log.Exception(this, apiResponseException, nameof(LoadAndSetDiscountItemIfAvailable));
            }
            catch (Exception exception)
            {
                // This catch-all must stay after the ApiResponseException branch; otherwise that
                // branch is unreachable.
                AnalyticsService.TrackException(exception, AnalyticsViewName);
                DiscountViewModel.Prepare(new ErrorSummaryDiscountArgs(LoadAndSetDiscountItemIfAvailable));
                Log.Exception(this, exception, nameof(LoadAndSetDiscountItemIfAvailable));
            }
        }

        private async Task<ISummaryItemViewModel> GetSummaryAccountCurrentCostsViewModel()
        {
            ISummaryItemViewModel accountCurrentCostViewModel = null;

            await ExecFuncWithErrorCatch(async () =>
            {
                if (IsAccountSummaryUsageAvailable)
                    accountCurrentCostViewModel = await _dashboardSummaryService.GetSummaryViewModelForAccountCurrentCosts(this);
            }, ex =>
            {
                // RefreshHelper decides from the exception whether the next load should fake its
                // refresh. The error item's retry calls Initialize.
                CanFakeRefreshAccountCurrentCosts = RefreshHelper.CanFakeRefresh(ex);
                accountCurrentCostViewModel = _dashboardSummaryService.GetSummaryErrorViewModel(Initialize);
            });

            return accountCurrentCostViewModel;
        }

        private async Task<List<ISummaryItemViewModel>> GetSummaryInvoiceInfoViewModels()
        {
            var summaryItemViewModels = new List<ISummaryItemViewModel>();

            await ExecFuncWithErrorCatch(async () =>
            {
                var invoiceViewModel = await _dashboardSummaryService.GetSummaryViewModelForInvoices(this);
                summaryItemViewModels.Add(invoiceViewModel);
            }, ex =>
            {
                // Same pattern as the account-cost loader, but the error item is added to a list
                // so both branches share the list return type.
                CanFakeRefreshInvoices = RefreshHelper.CanFakeRefresh(ex);
                summaryItemViewModels.Add(_dashboardSummaryService.GetSummaryErrorViewModel(Initialize));
            });

            return summaryItemViewModels;
        }

        private async Task<ISummaryItemViewModel> WaitThenSetCanRefreshData()
        {
            // The remote-config value is cast to int for Task.Delay.
            await Task.Delay((int)RemoteConfigService.RefreshDelayInMilliSeconds());
            return _dashboardSummaryService.GetSummaryErrorViewModel(Initialize);
        }

        private async Task<List<ISummaryItemViewModel>> WaitThenSetCanRefreshDataList()
        {
            await Task.Delay((int)RemoteConfigService.RefreshDelayInMilliSeconds());

            return new List<ISummaryItemViewModel>
            {
                _dashboardSummaryService.GetSummaryErrorViewModel(Initialize)
            };
        }

        /// <summary>
        /// Each flag is simply set to false if it is true.
        /// </summary>
        private void SetFakeRefreshingFlags()
        {
            if (CanFakeRefreshInvoices)
                CanFakeRefreshInvoices = !CanFakeRefreshInvoices;

            if (CanFakeRefreshAccountCurrentCosts)
                CanFakeRefreshAccountCurrentCosts = !CanFakeRefreshAccountCurrentCosts;
        }
    }
}
