/*
 * Main tabbed screen for a quick-logged-in user, opening the quick variants of the dashboard,
 * discover, shop, contact and menu pages. Setup starts consent analytics in the background, then
 * opens all five pages together. The start command switches to the dashboard variant that matches
 * the active product.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Shop;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Core.ViewModel.Main
{
    public class QuickMainViewModel : BaseMainViewModel
    {
        private readonly IUserService _userService;
        
        public override string AnalyticsViewName { get; set; } = "QuickMainView";

        public QuickMainViewModel(IUserService userService, IConsentsService consentsService, ITaskAdapter taskAdapter) : base(consentsService, taskAdapter)
        {
            _userService = userService;
        }
        
        public Type GetTypeForShowStartViewModel()
        {
            // Only a Postpaid active product selects the product dashboard. A missing user, a
            // missing product or any other type selects the prepaid dashboard.
            return _userService.ActiveUser?.ActiveProduct?.Type == CoreProductType.Postpaid
                ? typeof(QuickProductDashboardViewModel) 
                : typeof(QuickPrepaidDashboardViewModel);
        }
        
        protected override async Task HandleNavigation(Type viewModelType)
        {
            // Only the six quick page types are accepted. Any other type returns without changing
            // the presentation.
            if (viewModelType != typeof(QuickPrepaidDashboardViewModel)
                && viewModelType != typeof(QuickProductDashboardViewModel)
                && viewModelType != typeof(QuickDiscoverViewModel)
                && viewModelType != typeof(QuickContactViewModel)
                && viewModelType != typeof(QuickMenuViewModel)
                && viewModelType != typeof(QuickShopViewModel))
            {
                return;
            }
            
            await NavigationService.ChangePresentation(new MvxPagePresentationHint(viewModelType));
        }

        /// <summary>
        /// Prepaid status comes from the billing account here, while the dashboard choice follows
        /// the active product type.
        /// </summary>
        public override bool IsPrepaid => _userService.ActiveUser.ActiveBillingAccount.IsPrepaid;
        
        protected override async Task Setup()
        {
            SendAnalytics();
            // Setup uses the same Postpaid rule as GetTypeForShowStartViewModel but reads
            // ActiveUser and ActiveProduct directly, so both must be set before it runs.
            var dashboardViewModelTask = _userService.ActiveUser.ActiveProduct.Type == CoreProductType.Postpaid
                ? NavigationService.Navigate<QuickProductDashboardViewModel>()
                : NavigationService.Navigate<QuickPrepaidDashboardViewModel>();
            
            await Task.WhenAll(new List<Task>
            {
                dashboardViewModelTask,
                NavigationService.Navigate<QuickDiscoverViewModel>(),
                NavigationService.Navigate<QuickShopViewModel>(),
                NavigationService.Navigate<QuickContactViewModel>(),
                NavigationService.Navigate<QuickMenuViewModel>()
            });
        }

        protected override Task ShowStartViewModel()
        {
            var viewModelType = GetTypeForShowStartViewModel();
            return NavigationService.ChangePresentation(new MvxPagePresentationHint(viewModelType));
        }

        private void SendAnalytics()
        {
            // The analytics run on the task adapter and are not awaited, so Setup continues while
            // they are sent.
            TaskAdapter.Run(SendConsentsAnalytics);
        }
    }
}
