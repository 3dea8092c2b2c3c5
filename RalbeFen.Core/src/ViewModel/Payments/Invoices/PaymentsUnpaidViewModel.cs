/*
 * Drives the unpaid invoices page. Initialize loads the invoice info, and fetches the overrun only
 * when unpaid documents exist. It then builds invoice view models through the factory, preselects
 * every selectable one, and publishes them both as tile groups and as one grouped list; when there
 * are none, it sets an empty state instead. Selection changes arrive as InvoiceSelectedMessage and
 * update SelectedInvoices, whose sum drives the pay button text. PayOnlineCommand checks the
 * maintenance flags and any started transactions, then reads payment methods before opening the
 * summary.
 */
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.MaintenanceMode;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Factories;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using RalbeFen.Core.ViewModel.Payments.Invoices.Utils;
using RalbeFen.Core.ViewModel.Payments.Summary;
using System.Collections.ObjectModel;

#nullable enable

namespace RalbeFen.Core.ViewModel.Payments.Invoices
{
    public class PaymentsUnpaidViewModel : BasePageViewModel
    {
        private readonly IInvoicesService _invoicesService;
        private readonly IMvxMessenger _messenger;
        private readonly ITransactionManager _transactionManager;
        private readonly IPaymentsUnpaidFactory _paymentsUnpaidFactory;
        private readonly IMaintenanceModeLightService _maintenanceModeLightService;
        private readonly IPaymentService _paymentService;

        /// <summary>
        /// The current selection, changed only through OnInvoiceSelected and cleared on reload.
        /// TotalAmount, TotalAmountString, AreAnyInvoicesSelected and the pay command all read it.
        /// </summary>
        private readonly ObservableCollection<InvoiceViewModel> _selectedInvoices;

        private MvxObservableCollection<InvoiceTileCollection>? _unpaidInvoices;
        private ObservableCollection<IInvoiceBaseViewModel>? _unpaidInvoicesWithGroups;
        private UnpaidEmptyStateItem? _emptyStateItem;
        /// <summary>
        /// Token for the selection subscription, stored in a field so the subscription stays alive.
        /// While it is null, CreateUnpaidInvoiceViewModels records preselected invoices by calling
        /// the handler itself.
        /// </summary>
        private MvxSubscriptionToken? _token;
        private MvxSubscriptionToken? _refreshMessageToken;

        private string? _linkText;
        private string? _underlinedLinkWord;

        public override string EmptyContentTitle => Wording.PAGE_PAYMENTS_NO_UNPAID_INVOICES_TITLE_LINE1 + System.Environment.NewLine + Wording.PAGE_PAYMENTS_NO_UNPAID_INVOICES_TITLE_LINE2;
        public override string EmptyContentDescription => Wording.PAGE_PAYMENTS_NO_UNPAID_INVOICES_DESCRIPTION;

        public UnpaidEmptyStateItem? EmptyStateItem
        {
            get => _emptyStateItem;
            set
            {
                // SetProperty returns true only on a real change, so IsEmptyStateVisible is
                // announced only when the empty state appears or goes.
                if (SetProperty(ref _emptyStateItem, value))
                {
                    RaisePropertyChanged(() => IsEmptyStateVisible);
                }
            }
        }

        public MvxObservableCollection<InvoiceTileCollection>? UnpaidInvoices
        {
            get => _unpaidInvoices;
            private set => SetProperty(ref _unpaidInvoices, value);
        }

        public ObservableCollection<IInvoiceBaseViewModel>? UnpaidInvoicesWithGroups
        {
            get => _unpaidInvoicesWithGroups;
            set => SetProperty(ref _unpaidInvoicesWithGroups, value);
        }

        public ObservableCollection<InvoiceViewModel> SelectedInvoices
        {
            get => _selectedInvoices;
            private init => SetProperty(ref _selectedInvoices, value);
        }

        public override bool IsEmptyStateVisible => EmptyStateItem != null;

        public bool AreAnyInvoicesSelected => SelectedInvoices.Any();

        /// <summary>
        /// Sums the selected invoice values and yields 0 for an empty selection.
        /// </summary>
        public decimal TotalAmount => SelectedInvoices.Sum(inv => inv.Value);

        public string TotalAmountString
        {
            get
            {
                // With nothing selected the button shows only the pay label. Example: selected
                // values 50 and 25.50 give the label, 75.50 in the currency format, and the
                // currency unit.
                if (SelectedInvoices == null || !SelectedInvoices.Any())
                {
                    return Wording.PAGE_PAYMENTS_PAY_ONLINE;
                }

                var amount = TotalAmount.ToString(Wording.CURRENCY_FORMAT);

                return $"{Wording.PAGE_PAYMENTS_PAY_ONLINE} {amount} {Wording.CURRENCY_UNIT}";
            }
        }

        public string? LinkText
        {
            get => _linkText;
            private init => SetProperty(ref _linkText, value);
        }

        public string? UnderlinedLinkWord
        {
            get => _underlinedLinkWord;
            private init => SetProperty(ref _underlinedLinkWord, value);
        }

        public IMvxAsyncCommand PayOnlineCommand { get; private set; }
        public IMvxAsyncCommand TransferDetailsCommand { get; private set; }

        /// <summary>
        /// Hides a base member of the same name. PaymentsViewModel assigns it after construction,
        /// and every invoice's download command forwards to it when run, so it must be set before a
        /// download is tapped.
        /// </summary>
        public new IMvxAsyncCommand<InvoiceViewModel> DownloadCommand { get; set; }

        public override string AnalyticsViewName { get; set; } = "PaymentsUnpaidView";

        public PaymentsUnpaidViewModel(
            IInvoicesService invoicesService,
            IMvxMessenger messenger,
            ITransactionManager transactionManager,
            IPaymentsUnpaidFactory paymentsUnpaidFactory,
            IMaintenanceModeLightService maintenanceModeLightService,
            IPaymentService paymentService)
        {
            Title = Wording.PAGE_PAYMENTS_UNPAID;

            _paymentsUnpaidFactory = paymentsUnpaidFactory;
            _maintenanceModeLightService = maintenanceModeLightService;
            _invoicesService = invoicesService;
            _messenger = messenger;
            _transactionManager = transactionManager;
            _paymentService = paymentService;

            SelectedInvoices = new ObservableCollection<InvoiceViewModel>();

            InitialiseCommands();

            LinkText = Wording.PAGE_PAYMENTS_TRANSFER_DETAILS;
            UnderlinedLinkWord = Wording.PAGE_PAYMENTS_TRANSFER_DETAILS_UNDERLINED_WORD;
        }

        public override void ViewAppearing()
        {
            // ??= keeps a single subscription across repeated appearances of the page.
            _token ??= _messenger.Subscribe<InvoiceSelectedMessage>(OnInvoiceSelected);

            // Refresh runs on the main thread and reacts only to messages aimed at this page
            // type.
            _refreshMessageToken ??= _messenger.SubscribeOnMainThread<RefreshMessage>(async (message) =>
            {
                if (message.ViewModelToRefreshType == GetType())
                {
                    // Rebuilds the whole page, including the selection and the empty state.
                    await Initialize();
                }
            });

            // The selection may have changed while the page was hidden, so the button text and the
            // selection flag are announced again.
            RaiseDependentPropertyChanged();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Both tokens go through the same finishing check, so the two subscriptions are kept
            // or dropped together.
            _messenger.UnsubscribeIfViewFinishing<InvoiceSelectedMessage>(viewFinishing, _token);
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _refreshMessageToken);

            base.ViewDestroy(viewFinishing);
        }

        public override async Task Initialize()
        {
            // Failures while loading go through the page-level error handling instead of escaping
            // Initialize.
            await HandleFuncAndErrorsForPage(async () =>
            {
                // Selection-dependent properties are announced only after the new view models and
                // the selection exist.
                await CreateUnpaidInvoiceViewModels();

                RaiseDependentPropertyChanged();
            });
        }

        #region private

        private async Task CreateUnpaidInvoiceViewModels()
        {
            // Clearing the empty state first means a reload that finds invoices does not keep
            // showing an older empty state.
            EmptyStateItem = null;
            // Default overrun used when there are no unpaid documents, which saves the second
            // service call.
            var overrun = new InvoiceOverrun();

            var invoiceInfo = await _invoicesService.GetInvoiceInfo(this);

            if (invoiceInfo.UnpaidDocuments.Any())
            {
                overrun = await _invoicesService.TryGetOverrun(this);
            }

            // The old view models are replaced below, so the selection is emptied first; otherwise
            // it would still hold invoices that are no longer shown.
            SelectedInvoices.Clear();

            var invoiceViewModels = _paymentsUnpaidFactory.CreateOrderedInvoicesFromDocuments(invoiceInfo.UnpaidDocuments);

            foreach (var viewModel in invoiceViewModels)
            {
                // Each iteration captures its own viewModel, so each command downloads its own
                // invoice. DownloadCommand is read when the command runs, not when it is built.
                viewModel.DownloadInvoiceCommand = new MvxAsyncCommand(async () => await DownloadCommand.ExecuteAsync(viewModel));

                if (viewModel.CanBeSelected)
                {
                    // Every selectable invoice starts selected, so the default total covers all
                    // payable invoices.
                    viewModel.IsSelected = true;

                    // Before the first ViewAppearing there is no subscription, so the selection is
                    // recorded by calling the handler directly; otherwise it is left to the
                    // subscribed handler.
                    if (_token == null)
                    {
                        OnInvoiceSelected(new InvoiceSelectedMessage(viewModel));
                    }
                }
            }

            // Both shapes are built from the same view model instances, so a selection made in one
            // view shows in the other.
            UnpaidInvoices = new MvxObservableCollection<InvoiceTileCollection>(
                _paymentsUnpaidFactory.CreateInvoiceGroupsAsTileList(invoiceViewModels, invoiceInfo, overrun));

            UnpaidInvoicesWithGroups = new ObservableCollection<IInvoiceBaseViewModel>(
				_paymentsUnpaidFactory.CreateInvoiceGroupsAsSingleList(invoiceViewModels, invoiceInfo, overrun));

            // The empty state is decided last, from the same view models, and only when there are
            // none.
            SetEmptyStateIfNoInvoiceItems(invoiceViewModels, invoiceInfo);
        }

        /// <summary>
        /// Returns at once when any invoice exists. Otherwise it builds an empty state, with a link
        /// to transfer details, that uses the billing start date or the days left in the cycle.
        /// </summary>
        private void SetEmptyStateIfNoInvoiceItems(IEnumerable<InvoiceViewModel> invoiceViewModels, InvoiceInfo invoiceInfo)
        {
            if (invoiceViewModels.Any())
            {
                return;
            }

            var navigateCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<TransferDetailsViewModel>();
            });

            // When the safe-period rule holds, the empty state is built from the billing start
            // date; otherwise it is built from the days remaining to the cycle end.
            if (IsSafePeriodEmptyInvoiceStateCondition())
            {
                EmptyStateItem = new UnpaidEmptyStateItem(
                    invoiceInfo.BillingPeriod.StartDate, navigateCommand, invoiceInfo, true);
            }
            else
            {
                EmptyStateItem = new UnpaidEmptyStateItem(
                    invoiceInfo.DaysToBillingCycleEnd, navigateCommand, invoiceInfo, true);
            }

            #region local functions

            bool IsSafePeriodEmptyInvoiceStateCondition()
            {
                // Example: not in the safe period but with balance 10, no pending documents and no
                // paid document for the current period gives true. Balance 0 outside the safe
                // period gives false.
                return (invoiceInfo.IsInSafePeriod || invoiceInfo.Balance > 0.0M) &&
                    !invoiceInfo.AreAnyPendingDocuments && !invoiceInfo.HasPaidDocumentForCurrentPeriod;
            }

            #endregion local functions
        }

        private void InitialiseCommands()
        {
            PayOnlineCommand = new MvxAsyncCommand(async () =>
            {
                // If either named maintenance flag is set, the user sees the blocked-service alert
                // and the payment does not start.
                if (_maintenanceModeLightService.IsAnyMaintenanceModeLightFlagSet(
                    "PAY_ONLINE_FLAG", "PAY_INVOICE_FLAG"))
                {
                    await _maintenanceModeLightService.ShowAlertForMaintenanceModeLightBlockedService(this, 
                        () => ExecuteOrRememberFunction(Close));

                    return;
                }

                // Takes the documents as they are selected at the moment of the tap.
                var transactionsDocuments = SelectedInvoices.Select(s => s.Document).ToList();

                // A payment already started for these documents blocks a new one, and only an
                // informational alert is shown.
                if (await _transactionManager.CheckIfStartedTransactionExists(transactionsDocuments, this))
                {
                    var alertArgs = new AlertArgs(
                        Wording.PAGE_PAYMENT_BLOCKED_ALERT_MESSAGE,
                        AlertIcon.Info,
                        Wording.PAGE_PAYMENT_BLOCKED_ALERT_TITLE,
                        Wording.OK,
                        "",
                        true);

                    await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);
                }
                else
                {
                    // The summary reads an invoice's payment methods from the cache only; this
                    // read fills it, through the error handling, so that a refused read (403) asks
                    // for the SMS authorization and reads again after it.
                    var areMethodsRead = false;
                    await HandleFuncAndErrors(async () =>
                    {
                        await _paymentService.GetPaymentMethodsInfo(this);
                        areMethodsRead = true;
                    });
                    // Stays false when the read failed and the error handling absorbed it, so the
                    // summary is never opened without its payment methods in the cache.
                    if (!areMethodsRead)
                        return;
                    // Rebuilds the documents from the current selection, which the awaited calls
                    // above may have let change.
                    await NavigationService.Navigate<PaymentSummaryViewModel, PaymentSummaryDetails>(new PaymentSummaryDetails(SelectedInvoices.Select(s => s.Document)));
                }
            });

            TransferDetailsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<TransferDetailsViewModel>();
            });
        }

        private void OnInvoiceSelected(InvoiceSelectedMessage message)
        {
            // Ignores messages whose sender is not an invoice view model.
            if (message.Sender is not InvoiceViewModel invoiceViewModel)
            {
                return;
            }

            // The sender's current IsSelected value decides whether it is added or removed.
            // Removing an invoice that is not in the list does nothing.
            if (invoiceViewModel.IsSelected)
            {
                SelectedInvoices.Add(invoiceViewModel);
            }
            else
            {
                SelectedInvoices.Remove(invoiceViewModel);
            }

            RaiseDependentPropertyChanged();
        }

        /// <summary>
        /// These properties are computed from SelectedInvoices and are not tied to its change
        /// events, so every selection change must announce them here.
        /// </summary>
        private void RaiseDependentPropertyChanged()
        {
            RaisePropertyChanged(() => TotalAmountString);
            RaisePropertyChanged(() => AreAnyInvoicesSelected);
        }

        #endregion private
    }
}
