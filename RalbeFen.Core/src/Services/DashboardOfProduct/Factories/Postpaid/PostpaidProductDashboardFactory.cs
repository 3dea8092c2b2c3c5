/*
 * Builds the view models for a postpaid product dashboard: usage tiles from buckets, entertainment
 * tiles from active HBO service items, and an item that opens the PUK page. The injected
 * usage-items factory makes the usage tiles. The command factory supplies an add-data command for
 * each internet tile. Navigation commands go through the navigation service and run only when the
 * user invokes them.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard;
using RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid
{
    public class PostpaidProductDashboardFactory : IPostpaidProductDashboardFactory
    {
        private readonly IMoNavigationService _navigationService;
        private readonly IPostpaidUsageItemsFactory _postpaidUsageItemsFactory;
        private readonly IPostpaidProductCommandFactory _postpaidProductCommandFactory;
        
        public PostpaidProductDashboardFactory(
            IMoNavigationService navigationService,
            IPostpaidUsageItemsFactory postpaidUsageItemsFactory,
            IPostpaidProductCommandFactory postpaidProductCommandFactory)
        {
            _navigationService = navigationService;
            _postpaidUsageItemsFactory = postpaidUsageItemsFactory;
            _postpaidProductCommandFactory = postpaidProductCommandFactory;
        }

        public IList<IDashboardItem> CreateUsageItems(IEnumerable<Bucket> buckets, Product product, string analyticsViewName)
        {
            // Materializes the input once so that both filters below read the same list. Null
            // buckets are dropped here. Unlimited buckets with no name are dropped entirely rather
            // than shown as normal tiles.
            var buckets1 = buckets.ToList();
            var normalBuckets = buckets1.Where(bucket => bucket != null && !bucket.IsUnlimited).ToList();
            var unlimitedBucketsWithName = buckets1.Where(
                bucket => bucket != null && bucket.IsUnlimited && !string.IsNullOrEmpty(bucket.Name)).ToList();

            // These queries are deferred until ToList below. A separate add-data command is
            // created for each internet bucket, all bound to the same product and analytics view
            // name. Normal buckets that are not internet, voice or SMS produce no item.
            var internetItems = normalBuckets
                .Where(bucket => UsageHelpers.IsInternet(bucket.UsageType))
                .Select(bucket => _postpaidUsageItemsFactory.CreateInternetUsageItem(bucket,
                    _postpaidProductCommandFactory.CreateAddGbCommand(product, analyticsViewName)));
            var minutesItems = normalBuckets
                .Where(bucket => UsageHelpers.IsVoice(bucket.UsageType))
                .Select(_postpaidUsageItemsFactory.CreateMinutesUsageItem);
            var smsMmsItems = normalBuckets
                .Where(bucket => UsageHelpers.IsSms(bucket.UsageType))
                .Select(_postpaidUsageItemsFactory.CreateSmsMmsUsageItem);

            // The order is fixed: all internet tiles, then minutes, then SMS/MMS. A single merged
            // tile for every named unlimited bucket goes last, and only when at least one exists.
            var items = internetItems.Concat(minutesItems).Concat(smsMmsItems).ToList<IDashboardItem>();
            if (unlimitedBucketsWithName.Any())
            {
                items.Add(_postpaidUsageItemsFactory.CreateUnlimitedMergedUsageItem(unlimitedBucketsWithName));
            }

            return items;
        }

        public IList<IDashboardItem> CreateEntertainmentItems(IEnumerable<OttVasItem> ottVasItems)
        {
            // Only active items of type Hbo become tiles, and other OTT types and null entries are
            // skipped. An empty input gives an empty list.
            var dashboardViewModels = ottVasItems
                .Where(item =>item != null && item.IsActive && item.OttVasType == OttVasType.Hbo)
                .Select(CreateHboDetailedInfoWithNavigationItemViewModel)
                .ToList<IDashboardItem>();

            return dashboardViewModels;
        }

        public SimpleNavigationItemViewModel CreateNavigateToPukCodeItem()
        {
            return new SimpleNavigationItemViewModel
            {
                Title = Wording.PAGE_PRODUCT_DASHBOARD_PUK_CODE_TEXT,
                Command = new MvxAsyncCommand(() => _navigationService.Navigate<PukViewModel>())
            };
        }
        
        private DetailedInfoWithNavigationItemViewModel CreateHboDetailedInfoWithNavigationItemViewModel(OttVasItem ottVasItem)
        {
            // The details arguments are built when the command runs, not now, from the captured
            // item's type, number and id.
            IMvxAsyncCommand navigateCommand = new MvxAsyncCommand(() =>
                _navigationService.Navigate<OttVasDetailsViewModel, OttVasesArgs>(new OttVasesArgs
                {
                    Category = VasHelper.GetCategoryNameByType(ottVasItem.CurrentType),
                    Msisdn = ottVasItem.Msisdn,
                    ServiceId = ottVasItem.Id
                }));
            // Every HBO tile gets the same fixed end-of-agreement text, with the turn-off time
            // part in bold.
            var description = new RichTextBuilder()
                .WithSpan(Wording.PAGE_VAS_INFO_END_OF_AGREEMENT + " ")
                .WithSpan(Wording.PAGE_VAS_INFO_TIME_OF_TURN_OFF, TextStyleType.Bold)
                .Build();
            return new DetailedInfoWithNavigationItemViewModel
            {
                Title = ottVasItem.Title,
                IconType = IconType.TV,
                Description = description,
                Command = navigateCommand
            };
        }
    }
}
