/*
 * Builds the MvvmCross command behind the add-gigabytes action of a product. When it runs, the
 * command reads the current active user. Individuals, and the case with no active user, get an
 * analytics click and the one-time packages screen. Other users get the internet VAS category
 * screen, with a product type worked out from the active billing account.
 */
using System;
using System.Linq;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid
{
    public class PostpaidProductCommandFactory : IPostpaidProductCommandFactory
    {
        private readonly IUserRepository _userRepository;
        private readonly IAnalyticsService _analyticsService;
        private readonly IMoNavigationService _navigationService;

        public PostpaidProductCommandFactory(IMoNavigationService navigationService,
            IUserRepository userRepository,
            IAnalyticsService analyticsService)
        {
            _navigationService = navigationService;
            _userRepository = userRepository;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// The product is captured now but checked only when the command runs. A null product or an
        /// empty ProductId makes the command do nothing, while BusinessId is the value passed on.
        /// </summary>
        public IMvxAsyncCommand CreateAddGbCommand(Product product, string analyticsViewName)
        {
            return new MvxAsyncCommand(async () =>
            {
                if (string.IsNullOrEmpty(product?.ProductId))
                {
                    return;
                }

                // A missing active user counts as individual through ?? true. The else branch
                // therefore runs only with a non-null active user, which GetProductType relies on.
                if (_userRepository.ActiveUser?.IsIndividual ?? true)
                {
                    _analyticsService.TrackButtonClick("addGB", analyticsViewName);

                    await _navigationService.Navigate<OneTimeFilteredPackagesViewModel, string>(product.BusinessId);
                }
                else
                {
                    // No analytics event is sent on this path.
                    await _navigationService.Navigate<VasesCategoryViewModel, VasesArgs>(new VasesArgs
                    {
                        Msisdn = product.BusinessId,
                        Category = VasHelper.GetCategoryNameByType(VasCategoryType.Internet),
                        Type = GetProductType(product.BusinessId)
                    });
                }
            });
        }

        /// <summary>
        /// Fallback chain: a prepaid account gives Prepaid; otherwise the account product whose
        /// BusinessId matches; otherwise the active product's type; otherwise the first account
        /// product's type; otherwise the enum's default value.
        /// </summary>
        private CoreProductType GetProductType(string businessId)
        {
            if (_userRepository.ActiveUser.ActiveBillingAccount.IsPrepaid)
            {
                return CoreProductType.Prepaid;
            }

            CoreProductType? productType =
                _userRepository.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault(p => p.BusinessId == businessId)?.Type;
            if (productType != null)
            {
                return productType.Value;
            }

            return _userRepository.ActiveUser.ActiveProduct?.Type ??
                   _userRepository.ActiveUser.ActiveBillingAccount.Products?.FirstOrDefault()?.Type ?? default(CoreProductType);
        }
    }
}
