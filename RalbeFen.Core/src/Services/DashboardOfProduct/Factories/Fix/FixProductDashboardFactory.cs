/*
 * Creates the dashboard navigation items that open the two password settings screens. Each item
 * pairs a wording title with an async command that navigates to the matching view model without
 * arguments.
 */
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Tv;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Fix
{
    public class FixProductDashboardFactory: IFixProductDashboardFactory
    {
        readonly IMoNavigationService _navigationService;
       
        public FixProductDashboardFactory(IMoNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Navigation happens only when the command executes; the factory keeps no state beyond the
        /// navigation service.
        /// </summary>
        public SimpleNavigationItemViewModel CreateNavigateToNeostradaPasswordItem()
        {
            return new SimpleNavigationItemViewModel
            {
                Title = Wording.PAGE_NEOSTRADA_PASSWORD_TITLE,
                Command = new MvvmCross.Commands.MvxAsyncCommand(() => _navigationService.Navigate<NeostradaPasswordViewModel>())
            };
        }

        public SimpleNavigationItemViewModel CreateNavigateToTvPasswordItem()
        {
            return new SimpleNavigationItemViewModel
            {
                Title = Wording.PAGE_TV_PASSWORD_TITLE,
                Command = new MvvmCross.Commands.MvxAsyncCommand(() => _navigationService.Navigate<TvPasswordViewModel>())
            };
        }
    }
}
