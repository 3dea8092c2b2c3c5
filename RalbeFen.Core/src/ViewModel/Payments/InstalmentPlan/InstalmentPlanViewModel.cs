/*
 * Shows one instalment plan and its items. Prepare stores the plan from the navigation arguments.
 * Initialize then loads the plan's items through the contract service and publishes them as Items.
 * Each new Items value wires commands onto the first download-button item and the first payment
 * item in it. The download command records an analytics click with the plan status and asks the
 * download service to fetch and show the plan PDF by plan id. The payment command records a tile
 * click and opens the payments screen. Prepare must run before Initialize, because LoadItems and
 * DownloadExecute read _installmentPlan.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Resources;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Args;
using System.Linq;
using RalbeFen.Core.Services.Contract;
using RalbeFen.Core.Model.InstalmentPlan;
using RalbeFen.Core.Services.Invoices;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel.Payments.Invoices;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan
{
    public class InstalmentPlanViewModel : BaseViewModel<InstalmentPlanArgs>
    {
        private readonly IContractService _contractService;
        private readonly IInvoiceDownloadService _downloadService;

        public MvxObservableCollection<IInstalmentPlanItems> Items
        {
            get => _items;
            private set
            {
                // Commands are wired only when SetProperty reports a change, so assigning the same
                // collection reference again does not rewire them.
                if(SetProperty(ref _items, value))
                {
                    InitAndRaiseButtons();
                }
            }
        }

        public override string AnalyticsViewName { get; set; } = "InstalmentPlanView";

        /// <summary>
        /// Set only in Prepare and null until then; both the item load and the PDF download
        /// dereference it.
        /// </summary>
        private  RalbeFen.Core.Model.InstalmentPlan.InstalmentPlan _installmentPlan;
        private MvxObservableCollection<IInstalmentPlanItems> _items;

        public InstalmentPlanViewModel(IContractService contractService,
            IInvoiceDownloadService downloadService)
        {
            _contractService = contractService;
            _downloadService = downloadService;

            Title = Wording.PAGE_INSTALLMENT_PLAN_TITLE;
        }

        public override void Prepare(InstalmentPlanArgs parameter)
            => _installmentPlan = parameter.Plan;

        /// <summary>
        /// LoadItems runs inside HandleFuncAndErrors, together with a second delegate that switches
        /// the progress indicator off.
        /// </summary>
        public override Task Initialize()
            => HandleFuncAndErrors(LoadItems, () => IsProgressVisible = false);

        private async Task LoadItems()
        {
            // The indicator is switched on before the await so the view shows loading while the
            // items are fetched.
            IsProgressVisible = true;
            var items = await _contractService.GetInstallmentPlanItems(_installmentPlan, this);

            // A new collection instance is created on each load, so the Items setter always sees a
            // change and attaches fresh commands.
            Items = new MvxObservableCollection<IInstalmentPlanItems>(items);
        }

        /// <summary>
        /// Only the first item of each type gets a command. The download button is handled first,
        /// so a missing payment item still leaves the download command set before the early return.
        /// </summary>
        private void InitAndRaiseButtons()
        {
            var downloadButton = Items.OfType<InstalmentPlanButtonItem>().FirstOrDefault();
            if (downloadButton != null)
            {
                downloadButton.Command = new MvxAsyncCommand(DownloadExecute);
                // Raised right after assignment so that bound controls query CanExecute on the new
                // command.
                downloadButton.Command.RaiseCanExecuteChanged();
            }

            var goToPayment = Items.OfType<InstalmentPlanPaymentItem>().FirstOrDefault();
            if (goToPayment == null)
            {
                return;
            }

            goToPayment.Command = new MvxAsyncCommand(GoToPaymentExecute);
            goToPayment.Command.RaiseCanExecuteChanged();
        }

        private async Task DownloadExecute()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                AnalyticsService.TrackButtonClick("downloadPdf", AnalyticsViewName, new Dictionary<string, string>
                {
                    {"installmentPlanStatus", _installmentPlan.Status.ToString()},
                });
                await _downloadService.DownloadAndShowInstalmentPlanPdf(_installmentPlan.Id, this);
            }, () => IsProgressVisible = false);
        }

        private async Task GoToPaymentExecute()
        {
            // Unlike the download path, navigation is awaited directly, with no progress indicator
            // or HandleFuncAndErrors wrapper.
            AnalyticsService.TrackTileClick("installmentPlanPayment", AnalyticsViewName, null);
            await NavigationService.Navigate<PaymentsViewModel>();
        }
    }
}
