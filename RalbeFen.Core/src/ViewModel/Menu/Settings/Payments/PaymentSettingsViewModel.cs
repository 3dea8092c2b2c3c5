/*
 * Hosts the payment settings tabs. The constructor builds pages through the IoC container: the
 * payment method page always, and the invoice page only when the active billing account is not
 * prepaid; each page gets this view model as its ParentViewModel. Initialize checks the
 * maintenance flag "PAY_ONLINE_FLAG". When the flag blocks the service it shows an alert whose
 * callback closes the page; otherwise it initializes only the first page. Other pages are
 * initialized when SelectedIndex selects them, and view lifecycle calls are passed on to every
 * page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Core.Services.MaintenanceMode;
using RalbeFen.Core.Services.Users;
using MvvmCross;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class PaymentSettingsViewModel : BaseViewModel, IPagedViewModel
    {
        public MvxObservableCollection<BasePageViewModel> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // The value is stored without SetProperty, so no change notice is raised. Every
                // assignment, including the same index again, goes through SelectPage.
                _selectedIndex = value;
                SelectPage(_selectedIndex);
            }
        }

        public override string AnalyticsViewName { get; set; } = "PaymentsSettingsView";

        private readonly IMaintenanceModeLightService _maintenanceModeLightService;
        private MvxObservableCollection<BasePageViewModel> _pages = new MvxObservableCollection<BasePageViewModel>();
        private int _selectedIndex;

        public PaymentSettingsViewModel(IMaintenanceModeLightService maintenanceModeLightService, IUserService userService)
        {
            _maintenanceModeLightService = maintenanceModeLightService;
            Title = Wording.PAGE_PAYMENTS_SETTINGS_TITLE;

            var paymentMethodSettingsViewModel = Mvx.IoCProvider.IoCConstruct<PaymentMethodSettingsViewModel>();
            paymentMethodSettingsViewModel.ParentViewModel = this;
            paymentMethodSettingsViewModel.Title = Wording.PAGE_PAYMENT_METHOD_SETTINGS_TITLE;

            var pages = new List<BasePageViewModel>() { paymentMethodSettingsViewModel };

            // A prepaid account gets only one page, so index 1 does not exist and SelectPage
            // ignores it.
            if (!userService.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                var paymentInvoiceSettingsViewModel = Mvx.IoCProvider.IoCConstruct<PaymentInvoiceSettingsViewModel>();
                paymentInvoiceSettingsViewModel.ParentViewModel = this;
                pages.Add(paymentInvoiceSettingsViewModel);
            }

            Pages = new MvxObservableCollection<BasePageViewModel>(pages);
        }

        public override async Task Initialize()
        {
            if (_maintenanceModeLightService.CheckIfMaintenanceModeLightBlockedService("PAY_ONLINE_FLAG"))
            {
                await _maintenanceModeLightService.ShowAlertForMaintenanceModeLightBlockedService(
                    this,
                    () => ExecuteOrRememberFunction(Close));
            }
            else
            {
                await InitializeFirstPage();
            }
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Each lifecycle call runs the base first and then reaches every page, over a copied
            // list.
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
            Pages.ToList().ForEach(tab => tab.ViewDestroy(viewFinishing));
        }

        private async Task InitializeFirstPage()
        {
            // With no pages, or a null first page, nothing is initialized.
            if (Pages?.FirstOrDefault() == null)
            {
                return;
            }

            await Pages[0].Initialize();
        }

        private void SelectPage(int index)
        {
            // A null collection or an out-of-range index is ignored. For example, index 1 with one
            // page returns here.
            if (Pages == null || index < 0 || Pages.Count <= index)
            {
                return;
            }

            // Runs in the background without being awaited, so the setter returns at once. Pages
            // whose IsInitialized is already true are skipped.
            Task.Run(async () =>
            {
                if (!Pages[index].IsInitialized)
                {
                    await Pages[index].Initialize();
                }
            });
        }
    }
}
