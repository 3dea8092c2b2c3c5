/*
 * Hosts the payments tabs: unpaid, paid, and a history tab when remote config enables it. Prepare
 * runs the base preparation and then wires the commands. The download command is created here and
 * handed to the unpaid page, which is kept in a field by CreatePages. InitializeCommands
 * dereferences that field, so CreatePages must have run by the time base.Prepare() returns. An
 * optional int parameter selects the starting tab.
 */
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices
{
    public class PaymentsViewModel : BasePagedViewModel<int?>
    {
        private readonly IInvoiceDownloadService _invoiceDownloadService;
        private readonly IUserAnalyticsService _userAnalyticsService;
        private readonly IMvxIoCProvider _mvxIoCProvider;
        private PaymentsUnpaidViewModel? _paymentsUnpaidViewModel;

        public IMvxAsyncCommand SettingsCommand { get; private set; }

        public override string AnalyticsViewName { get; set; } = "PaymentsView";

        public PaymentsViewModel(IInvoiceDownloadService invoiceDownloadService,
                                 IUserAnalyticsService userAnalyticsService,
                                 IMvxIoCProvider mvxIoCProvider)
        {
            _invoiceDownloadService = invoiceDownloadService;
            _userAnalyticsService = userAnalyticsService;
            _mvxIoCProvider = mvxIoCProvider;
            Title = Wording.PAGE_PAYMENTS_TITLE;
        }

        public override void Prepare()
        {
            base.Prepare();

            InitializeCommands();
        }

        /// <summary>
        /// A null parameter makes both comparisons false, so it is ignored like an out-of-range
        /// one. Example: 2 with history disabled fails against Pages.Count 2 and keeps the default
        /// tab.
        /// </summary>
        public override void Prepare(int? parameter)
        {
            Prepare();

            if (parameter >= 0 && parameter < Pages.Count)
            {
                SelectIndex(parameter.Value);
            }
        }

        protected override MvxObservableCollection<BasePageViewModel> CreatePages()
        {
            // Kept in a field so InitializeCommands can give this page the download command.
            _paymentsUnpaidViewModel = _mvxIoCProvider.IoCConstruct<PaymentsUnpaidViewModel>();

            var pages = new MvxObservableCollection<BasePageViewModel>
            {
                _paymentsUnpaidViewModel,
                _mvxIoCProvider.IoCConstruct<PaymentsPaidViewModel>()
            };

            // The history tab is appended last, so index 2 exists only when it is enabled.
            if (RemoteConfigService.IsPaymentsHistoryEnabled())
            {
                pages.Add(_mvxIoCProvider.IoCConstruct<PaymentsHistoryViewModel>());
            }

            return pages;
        }

        protected override void TrackViewAppearedAnalytics()
        {
            base.TrackViewAppearedAnalytics();

            // Adds the payments tap event on top of the base view tracking.
            _userAnalyticsService.TrackSegmentAnalytics("tapPayments", "tapPaymentsSoho");
        }

        #region private

        private void InitializeCommands()
        {
            SettingsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentSettingsViewModel>());
            // The download command is built with this paged model and its services, then used by
            // every unpaid invoice's download action.
            _paymentsUnpaidViewModel!.DownloadCommand = DownloadCommandFactory.Create(
                this, _invoiceDownloadService, AnalyticsService);
        }

        #endregion private
    }
}
