/*
 * Builds the shortcut rows shown for a product detail and picks the set by whether the product is
 * postpaid. Every product gets a usage row and a details row. Postpaid products add a services
 * row, but only for a user whose login type is LOGIN_PASSWORD. Other products add a Neostrada or
 * TV password row, depending on product type. Each row's command records a button click under the
 * given view name with the analytics service, then navigates to the matching view model. The lists
 * come from iterators, so rows are built when the result is enumerated and built again on each
 * enumeration.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Details;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Neostrada;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Tv;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.ViewModel.Usage.Args;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.ProductDetails
{
    public class ShortcutItemsFactory : IShortcutItemsFactory
    {
        private readonly IMoNavigationService _navigationService;
        private readonly IAnalyticsService _analyticsService;

        public ShortcutItemsFactory(IMoNavigationService navigationService, IAnalyticsService analyticsService)
        {
            _navigationService = navigationService;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Only the postpaid flag is read right away, so a null productDetail or Product throws
        /// here. The user is first read once the returned sequence is enumerated.
        /// </summary>
        public IEnumerable<ShortcutItem> CreateItems(ProductDetail productDetail, string analyticsViewName, User activeUser)
        {
            if (productDetail.Product.IsPostpaid)
            {
                return GetPostpaidItems(productDetail, analyticsViewName, activeUser);
            }

            return GetFixItems(productDetail, analyticsViewName, activeUser);
        }

        private IEnumerable<ShortcutItem> GetPostpaidItems(ProductDetail productDetail, string analyticsViewName, User activeUser)
        {
            yield return CreateUsageItem(productDetail, analyticsViewName, activeUser);
            yield return CreateDetailsItem(productDetail, analyticsViewName, activeUser);

            // This is the only row left out for other login types. The usage and details rows
            // still appear, but with a null command.
            if (IsFullLoginUser(activeUser))
            {
                yield return CreateVasesItem(productDetail.Product.ProductId, analyticsViewName);
            }
        }

        private IEnumerable<ShortcutItem> GetFixItems(ProductDetail productDetail, string analyticsViewName, User activeUser)
        {
            yield return CreateUsageItem(productDetail, analyticsViewName, activeUser);
            yield return CreateDetailsItem(productDetail, analyticsViewName, activeUser);

            // Product types other than Neostrada and Video get only the two common rows.
            switch (productDetail.Product.Type)
            {
                case CoreProductType.Neostrada:
                    yield return CreateNeostradaItem(analyticsViewName);
                    break;
                case CoreProductType.Video:
                    yield return CreateTvItem(analyticsViewName);
                    break;
            }
        }

        /// <summary>
        /// The description joins the two content values with one space, e.g. ContentMainValue "12"
        /// and ContentValue "GB" give "12 GB". A null part adds nothing, which leaves the space
        /// next to the other value.
        /// </summary>
        private ShortcutItem CreateUsageItem(ProductDetail productDetail, string analyticsViewName, User activeUser)
        {
            return new ShortcutItem
            {
                IconType = IconType.Usage,
                IsIconVisible = true,
                Title = productDetail.ContentTitle,
                Description = productDetail.ContentMainValue + " " + productDetail.ContentValue,
                ActionCommand = IsFullLoginUser(activeUser) ? new MvxAsyncCommand(async () =>
                {
                    // The command exists whenever the login type allows it, but running it does
                    // nothing, not even tracking, when HasUsage is false.
                    if (productDetail.Product.HasUsage)
                    {
                        _analyticsService.TrackButtonClick("usage", analyticsViewName);
                        await _navigationService.Navigate<UsageViewModel, UsageViewArgs>(new UsageViewArgs(productDetail.Product.ProductId));
                    }
                }) : null
            };
        }

        /// <summary>
        /// End of contract flips the row: a hidden Alert icon and a visible button. Otherwise the
        /// row shows a visible ChevronRight icon and no button.
        /// </summary>
        private ShortcutItem CreateDetailsItem(ProductDetail productDetail, string analyticsViewName, User activeUser)
        {
            return new ShortcutItem
            {
                IconType = productDetail.IsEndOfContract ? IconType.Alert : IconType.ChevronRight,
                IsIconVisible = !productDetail.IsEndOfContract,
                Title = productDetail.InfoWording,
                Description = productDetail.InfoValue,
                IsButtonVisible = productDetail.IsEndOfContract,
                ActionCommand = IsFullLoginUser(activeUser) ? new MvxAsyncCommand(async () =>
                {
                    _analyticsService.TrackButtonClick("productDetails", analyticsViewName);
                    // The whole Product is the navigation argument, whereas the usage and services
                    // rows pass only its ProductId.
                    await _navigationService.Navigate<DetailsViewModel, Product>(productDetail.Product);
                }) : null
            };
        }

        /// <summary>
        /// It has no login check of its own because GetPostpaidItems checks before calling it. It
        /// receives only the id, so the command captures a string rather than the whole detail.
        /// </summary>
        private ShortcutItem CreateVasesItem(string productId, string analyticsViewName)
        {
            return new ShortcutItem
            {
                IconType = IconType.None,
                Title = Wording.PAGE_MORE_SERVICES_BUTTON_TEXT,
                ActionCommand = new MvxAsyncCommand(async () =>
                {
                    _analyticsService.TrackButtonClick("vasesForProduct", analyticsViewName);
                    await _navigationService.Navigate<ViewModel.Vases.VasesViewModel, string>(productId);
                })
            };
        }

        /// <summary>
        /// Full access means exactly LoginType.LOGIN_PASSWORD. Every other login type gets null
        /// commands wherever callers test this.
        /// </summary>
        private static bool IsFullLoginUser(User activeUser)
        {
            return activeUser.LoginType == LoginType.LOGIN_PASSWORD;
        }

        /// <summary>
        /// Like the Neostrada row, it has no description and no login check, and it navigates
        /// without an argument.
        /// </summary>
        private ShortcutItem CreateTvItem(string analyticsViewName)
        {
            return new ShortcutItem
            {
                IconType = IconType.None,
                Title = Wording.PAGE_TV_PASSWORD_TITLE,
                ActionCommand = new MvxAsyncCommand(async () =>
                {
                    _analyticsService.TrackButtonClick("tvPassword", analyticsViewName);
                    await _navigationService.Navigate<TvPasswordViewModel>();
                })
            };
        }

        private ShortcutItem CreateNeostradaItem(string analyticsViewName)
        {
            return new ShortcutItem
            {
                IconType = IconType.None,
                Title = Wording.PAGE_NEOSTRADA_PASSWORD_TITLE,
                ActionCommand = new MvxAsyncCommand(async () =>
                {
                    _analyticsService.TrackButtonClick("neostradaPassword", analyticsViewName);
                    await _navigationService.Navigate<NeostradaPasswordViewModel>();
                })
            };
        }
    }
}
