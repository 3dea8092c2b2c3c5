/*
 * Hosts the recharge screen as a pager with two pages: the number page first and the recharge
 * history second. Both pages are built through the IoC container in the constructor and given this
 * view model as their parent. Initialize first checks the maintenance flags. If either flag is
 * set, it shows a blocking alert whose action closes this screen, and no page is loaded. Otherwise
 * only the first page is initialized. Any other page is initialized lazily when SelectedIndex
 * moves to it, and appearing, disappearing and destroy events are forwarded to all pages.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.MaintenanceMode;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;

namespace RalbeFen.Core.ViewModel.Recharges
{
    public class RechargeViewModel
        : BaseViewModel<RechargeArgs>,
            IPagedViewModel
    {
        private readonly IMaintenanceModeLightService _maintenanceModeLightService;
        /// <summary>
        /// Kept as a field so that Prepare(RechargeArgs) can forward the navigation arguments to
        /// this page.
        /// </summary>
        private readonly RechargeNumberViewModel _rechargeNumberViewModel;
        private int _selectedIndex;

        public MvxObservableCollection<BasePageViewModel>? Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }
        public IMvxAsyncCommand SettingsCommand { get; private set; }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // There is no equality check or change notification, so every assignment, even of
                // the same index, calls SelectPage.
                _selectedIndex = value;
                SelectPage(_selectedIndex);
            }
        }

        private MvxObservableCollection<BasePageViewModel>? _pages = new MvxObservableCollection<BasePageViewModel>();
        public override string? AnalyticsViewName { get; set; }="RechargeView";

        public RechargeViewModel(IMaintenanceModeLightService maintenanceModeLightService)
        {
            _maintenanceModeLightService = maintenanceModeLightService;

            Title = Wording.PAGE_RECHARGES_TITLE;
            // IoCConstruct resolves the constructor dependencies, so these pages are created here
            // rather than through navigation.
            var rechargeHistoryViewModel = Mvx.IoCProvider.IoCConstruct<RechargeHistoryViewModel>();
            _rechargeNumberViewModel = Mvx.IoCProvider.IoCConstruct<RechargeNumberViewModel>();

            _rechargeNumberViewModel.ParentViewModel = this;
            rechargeHistoryViewModel.ParentViewModel = this;

            // The order matters: index 0 is the page that Initialize loads, and index 1 is loaded
            // only when it is selected.
            Pages = new MvxObservableCollection<BasePageViewModel>
                    {
                        _rechargeNumberViewModel,
                        rechargeHistoryViewModel
                    };
        }

        public override async Task Initialize()
        {
            // Setting either flag blocks the whole screen.
            if (_maintenanceModeLightService.IsAnyMaintenanceModeLightFlagSet("PAY_ONLINE_FLAG", "PAY_TOP_UP_FLAG"))
            {
                await _maintenanceModeLightService.ShowAlertForMaintenanceModeLightBlockedService(this, () => ExecuteOrRememberFunction(Close));
                return;
            }

            await InitializeFirstPage();
        }

        public override void Prepare()
        {
            // SettingsCommand is created only here, so it stays null until this overload runs.
            InitializeCommands();
        }

        public override void Prepare(RechargeArgs parameter)
        {
            // Arguments are passed on without a null check; the number page ignores null itself.
            _rechargeNumberViewModel.Prepare(parameter);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // ToList takes a snapshot, so each page receives the call even if the collection
            // changes during iteration.
            Pages.ToList().ForEach(tab => tab.ViewAppearing());
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            Pages.ToList().ForEach(tab => tab.ViewDisappearing());
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Base teardown runs first, and each page is then destroyed with the same
            // viewFinishing flag.
            Pages.ToList().ForEach(tab => tab.ViewDestroy(viewFinishing));
        }

        private async Task InitializeFirstPage()
        {
            var firstPage = Pages?.FirstOrDefault();
            if (Pages == null || firstPage == null)
                return;

            // Pages[0] is the same page as firstPage, which is the number page.
            await Pages[0].Initialize();
        }

        private void SelectPage(int index)
        {
            // An out-of-range index is ignored; for example, index 2 with two pages simply
            // returns.
            if (Pages == null || index < 0 || Pages.Count <= index)
                return;

            // The task is not awaited, so the setter returns at once while the page loads on the
            // thread pool.
            _ = Task.Run(async () =>
            {
                // Pages already marked initialized are skipped; the number page sets this flag at
                // the start of its own Initialize, so reselecting it does not reload.
                if (!Pages[index].IsInitialized)
                {
                    await Pages[index].Initialize();
                }
            });
        }

        private void InitializeCommands()
        {
            // Opens the payment settings screen.
            SettingsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<PaymentSettingsViewModel>());
        }
    }
}
