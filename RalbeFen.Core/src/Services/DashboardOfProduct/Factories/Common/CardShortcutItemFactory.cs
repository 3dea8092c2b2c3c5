/*
 * Creates the overdue and contract shortcut cards for a product dashboard. Each card's button
 * depends on the active user's login type at the moment the card is created. For AUTO login, the
 * button text and command come from the quick login factory and lead to a full login. Otherwise
 * the button records a click in analytics and navigates to usage or product details. The login
 * type is not read again when the command runs, so a card built before the login type changes
 * keeps its old button.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Details;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Args;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Services.QuickLogin;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Common
{
    public class CardShortcutItemFactory : ICardShortcutItemFactory
    {
        readonly IUserRepository _userRepository;
        readonly IAnalyticsService _analyticsService;
        readonly IMoNavigationService _navigationService;
        readonly IQuickLoginFactory _quickLoginFactory;

        public CardShortcutItemFactory(IUserRepository userRepository,
            IAnalyticsService analyticsService,
            IMoNavigationService navigationService,
            IQuickLoginFactory quickLoginFactory)
        {
            _userRepository = userRepository;
            _analyticsService = analyticsService;
            _navigationService = navigationService;
            _quickLoginFactory = quickLoginFactory;
        }

        public OverdueShortcutItem CreateOverdueShortcutItem(ProductDetail productDetail, string monthName, string analyticsViewName)
        {
            string overdueButtonText;
            IMvxAsyncCommand overdueCommand;

            if (_userRepository.ActiveUser.LoginType == LoginType.AUTO)
            {
                overdueButtonText = GetGoFullLoginButtonText();
                overdueCommand = GetGoFullLoginCommand(analyticsViewName);
            }
            else
            {
                overdueButtonText = Wording.PAGE_DASHBOARD_DETAILS_OVERDUE_BUTTON_TITLE;
                // The CanExecute predicate and the body both check HasUsage on the captured
                // product when they are invoked; without usage the button is disabled, and an
                // execute call does nothing.
                overdueCommand = new MvxAsyncCommand(async () =>
                {
                    if (productDetail.Product.HasUsage)
                    {
                        _analyticsService.TrackButtonClick("usage",
                            analyticsViewName);

                        await _navigationService.Navigate<UsageViewModel, UsageViewArgs>(new UsageViewArgs(productDetail.Product.ProductId));
                    }
                }, () => productDetail.Product.HasUsage);
            }

            return new OverdueShortcutItem(Wording.PAGE_DASHBOARD_DETAILS_OVERDUE_CARD_TITLE, productDetail.ContentMainValue,
                monthName, overdueButtonText, overdueCommand);
        }

        public ContractShortcutItem CreateContractShortcutItem(ProductDetail productDetail, string analyticsViewName)
        {
            string contractButtonText;
            IMvxAsyncCommand contractCommand;

            if (_userRepository.ActiveUser.LoginType == LoginType.AUTO)
            {
                contractButtonText = GetGoFullLoginButtonText();
                contractCommand = GetGoFullLoginCommand(analyticsViewName);
            }
            else
            {
                contractButtonText = Wording.PAGE_DASHBOARD_DETAILS_CONTRACT_BUTTON_TITLE;
                contractCommand = new MvxAsyncCommand(async () =>
                {
                    _analyticsService.TrackButtonClick("productDetails",
                        analyticsViewName);

                    // Navigates to product details and passes the whole Product as the navigation
                    // argument.
                    await _navigationService.Navigate<DetailsViewModel, Product>(productDetail.Product);
                });
            }

            // The number of days left is never negative, so a contract whose end date has passed
            // shows 0.
            return new ContractShortcutItem(Wording.PAGE_DASHBOARD_DETAILS_CONTRACT_CARD_TITLE, GetEndOfContractDaysOrZero(productDetail),
                productDetail.InfoValue, contractButtonText, contractCommand);
        }

        /// <summary>
        /// Example: a helper result of -10 for a loyalty end date in the past becomes 0, while 25
        /// stays 25.
        /// </summary>
        private static int GetEndOfContractDaysOrZero(BasicProductDetails productDetail)
        {
            return Math.Max(ProductHelpers.GetDaysUntilEndOfContract(productDetail.Product.LoyaltyEndDate), 0);
        }

        /// <summary>
        /// Hands the analytics view name to the quick login factory, which supplies the command
        /// used for AUTO-login users.
        /// </summary>
        private IMvxAsyncCommand GetGoFullLoginCommand(string analyticsViewName)
        {
            return _quickLoginFactory.GetSuitableFullLoginCommand(analyticsViewName);
        }

        /// <summary>
        /// Passes both the log-in and the registration wording; the quick login factory returns the
        /// text to display.
        /// </summary>
        private string GetGoFullLoginButtonText()
        {
            return _quickLoginFactory.GetSuitableFullLoginItem(Wording.PAGE_QUICK_EMPTY_STATE_LOG_IN,
                Wording.PAGE_QUICK_LOGIN_REGISTRATION_BUTTON_TEXT);
        }
    }
}
