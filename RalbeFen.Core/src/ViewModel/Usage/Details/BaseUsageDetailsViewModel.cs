/*
 * Loads one product's usage records for a single summary type and reshapes them into two lists for
 * the view: a flat list of group headers and items, and a collection of titled tiles. Prepare
 * stores the product id, and a subclass's Initialize then calls LoadData. LoadData fetches the
 * user details and the usage details, lets the subclass compute its totals, and finally assigns
 * AllUsageItems, whose setter rebuilds both lists. Switching IsFiltered rebuilds them again from
 * the same records, keeping only items whose cost is above zero. The view model places itself
 * first in GroupedUsageItems, and every rebuild keeps that first entry.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Usages.Postpaid;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UsageDetails = RalbeFen.Core.ViewModel.Usage.Details.Items.UsageDetails<RalbeFen.Core.ViewModel.Usage.Details.Items.UsageItem>;

namespace RalbeFen.Core.ViewModel.Usage.Details
{
    /// <summary>
    /// Implements IUsageItem so the constructor can put the view model itself into
    /// GroupedUsageItems, next to the group headers and usage items.
    /// </summary>
    public abstract class BaseUsageDetailsViewModel : ViewModel._base.BaseViewModel<string>, Items.IUsageItem
    {
        private readonly IUsagesService _usagesService;
        private readonly IVasesService _vasesService;
        /// <summary>
        /// Written by Prepare and read by LoadData, so Prepare has to run before the load.
        /// </summary>
        private string _productId;
        private bool _isPrepaid;
        private bool _isFiltered;

        private Core.Model.UserDetails _productDetail;
        private UsageDetails _usageDetails;
        private MvxObservableCollection<UsageTileCollection> _usageItems;
        /// <summary>
        /// Starts empty, so the view model has a collection in place before the first load assigns
        /// a new one.
        /// </summary>
        private MvxObservableCollection<UsageItem> _allUsageItems = new MvxObservableCollection<UsageItem>();
        private MvxObservableCollection<Items.IUsageItem> _groupedUsageItems = new MvxObservableCollection<Items.IUsageItem>();
        private bool _isSwitchVisible;

        protected BaseUsageDetailsViewModel(IUsagesService usagesService, IVasesService vasesService)
        {
            _usagesService = usagesService;
            _vasesService = vasesService;

            // The view model itself is entry 0. ClearGroupedCollections removes only the entries
            // after index 0, so this entry survives every regrouping.
            GroupedUsageItems = new MvxObservableCollection<Items.IUsageItem>
            {
                this
            };
        }

        public Core.Model.UserDetails ProductDetail
        {
            get => _productDetail;
            set
            {
                // IsPrepaid is recomputed only when the details actually change.
                // SwitchDescriptionText picks its wording from that flag.
                if (SetProperty(ref _productDetail, value))
                {
                    IsPrepaid = value.Type == CoreProductType.Prepaid;
                }
            }
        }

        public UsageDetails UsageDetails
        {
            get => _usageDetails;
            set
            {
                SetProperty(ref _usageDetails, value);
            }
        }

        /// <summary>
        /// Postpaid products get the general filter wording, and prepaid products get the prepaid
        /// variant.
        /// </summary>
        public string SwitchDescriptionText => !_isPrepaid ?
            Wording.PAGE_USAGE_ISFILTERED_TEXT :
            Wording.PAGE_USAGE_PREPAID_ISFILTERED_TEXT;

        public bool IsSwitchVisible
        {
            get => _isSwitchVisible;
            set => SetProperty(ref _isSwitchVisible, value);
        }

        public bool IsPrepaid
        {
            get => _isPrepaid;
            set
            {
                SetProperty(ref _isPrepaid, value);
            }
        }

        public bool IsFiltered
        {
            get => _isFiltered;
            set
            {
                // Regroups only on a real change. The same stored records are filtered again,
                // without calling the service.
                if (SetProperty(ref _isFiltered, value))
                {
                    SortAndGroupUsageItems();
                }
            }
        }

        public MvxObservableCollection<Items.IUsageItem> GroupedUsageItems
        {
            get => _groupedUsageItems;
            set
            {
                SetProperty(ref _groupedUsageItems, value);
            }
        }

        public MvxObservableCollection<UsageTileCollection> UsageItems
        {
            get => _usageItems;
            set => SetProperty(ref _usageItems, value);
        }

        public MvxObservableCollection<UsageItem> AllUsageItems
        {
            get => _allUsageItems;
            set
            {
                // Regrouping is tied to assigning a new collection. Adding to the existing
                // collection does not regroup.
                if (SetProperty(ref _allUsageItems, value))
                {
                    SortAndGroupUsageItems();
                }
            }
        }

        /// <summary>
        /// Called by LoadData after UsageDetails is set and before AllUsageItems is assigned, so
        /// the subclass totals are ready before the lists are rebuilt.
        /// </summary>
        protected abstract void SetAdditionalProperties(UsageDetails usageDetails);

        public override void Prepare(string parameter)
        {
            _productId = parameter;
        }

        /// <summary>
        /// The first delegate does the loading and the second hides the progress indicator. The two
        /// wording keys and the callback, which closes this view model through
        /// ExecuteOrRememberFunction, are all handed to HandleFuncAndErrors.
        /// </summary>
        protected async Task LoadData(UsageSummaryType usageSummaryType)
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;

                // The product of these details, together with this view model, is what the usage
                // service receives.
                ProductDetail = _vasesService.GetUserDetails(_productId);
                var response = await _usagesService.GetUsageDetails(ProductDetail.Product, usageSummaryType, this);
                UsageDetails = response;
                // The filter switch is hidden only on the Additional summary screen.
                IsSwitchVisible = usageSummaryType != UsageSummaryType.Additional;
                SetAdditionalProperties(UsageDetails);
                // Assigned last, because its setter regroups and reads UsageDetails.GroupByDate,
                // which must already belong to the new response. A fresh collection always differs
                // from the old one, so the setter always regroups here.
                AllUsageItems = new MvxObservableCollection<UsageItem>(UsageDetails.UsageItems);
            }, () =>
            {
                IsProgressVisible = false;
            }, Wording.PRODUCT_DETAILS_ERROR, Wording.DIALOG_COULD_NOT_LOAD_PRODUCT_DETAILS, () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        private void SortAndGroupUsageItems()
        {
            // With the filter on, items with a cost of zero or below are dropped. For example,
            // costs 0, 1.5 and 0 leave only the 1.5 item.
            var allUsageItems = IsFiltered
                ? _allUsageItems.Where(x => x.Cost > 0)
                : _allUsageItems;

            // If the details are not grouped by date, every item goes under a single group titled
            // with the enabled-usage wording.
            var (usageTiles, grouped) = !UsageDetails.GroupByDate
                ? CreateSingleGroupCollection(allUsageItems, Wording.PAGE_USAGE_ENABLED)
                : GroupItemsByDate(allUsageItems);

            SetGroupedCollections(usageTiles, grouped);
        }

        /// <summary>
        /// Always returns one tile, even when the list is empty. A header plus the items is added
        /// to the flat list only when there are items, and an empty flat list makes
        /// SetGroupedCollections show the empty item instead.
        /// </summary>
        private static (MvxObservableCollection<UsageTileCollection> usageTiles, List<Items.IUsageItem> groupedItems) CreateSingleGroupCollection(IEnumerable<UsageItem> usageItems, string title)
        {
            var list = usageItems.ToList();

            var usageTiles = new MvxObservableCollection<UsageTileCollection>
            {
                new UsageTileCollection(title, list)
            };

            var grouped = new List<Items.IUsageItem>();

            if (!list.Any())
            {
                return (usageTiles, grouped);
            }

            grouped.Add(new UsageGroupItem
            {
                GroupLabel = title
            });

            grouped.AddRange(list);

            return (usageTiles, grouped);
        }

        /// <summary>
        /// Groups items by calendar day, with the newest day first and the newest item first within
        /// each day. For example, items at 10:00 and 18:00 on one day and 09:00 the next day give
        /// two groups: the next day with [09:00], then the first day with [18:00, 10:00]. Each day
        /// adds a header to the flat list and one tile. Empty input returns two empty collections.
        /// </summary>
        private static (MvxObservableCollection<UsageTileCollection>, List<Items.IUsageItem> items) GroupItemsByDate(IEnumerable<UsageItem> usageItems)
        {
            var usageTiles = new MvxObservableCollection<UsageTileCollection>();
            var grouped = new List<Items.IUsageItem>();

            foreach (var collection in usageItems
                .GroupBy(x => x.Date.Date, x => x, (key, el) => new
                {
                    Date = key,
                    Usages = el.OrderByDescending(x => x.Date).ToList()
                }).OrderByDescending(x => x.Date))
            {
                var title = collection.Date.ConvertDateToReadableStringWithDay();
                var usages = collection.Usages;

                grouped.Add(new UsageGroupItem
                {
                    GroupLabel = title
                });

                grouped.AddRange(usages);

                usageTiles.Add(new UsageTileCollection(title, usages));
            }

            return (usageTiles, grouped);
        }

        /// <summary>
        /// The choice depends only on whether the flat list has entries. When it is empty, both
        /// shapes get a single UsageEmptyItem carrying the empty-content title.
        /// </summary>
        private void SetGroupedCollections(IEnumerable<UsageTileCollection> usageTiles, IReadOnlyCollection<Items.IUsageItem> usageItems)
        {
            ClearGroupedCollections();

            if (usageItems.Any())
            {
                GroupedUsageItems.AddRange(usageItems);
                // UsageItems here is the fresh collection that ClearGroupedCollections has just
                // assigned.
                UsageItems.AddRange(usageTiles);
            }
            else
            {
                var emptyItem = new UsageEmptyItem
                {
                    EmptyContentTitle = Wording.PAGE_USAGE_EMPTY_CONTENT_TITLE
                };

                GroupedUsageItems.Add(emptyItem);
                UsageItems.Add(UsageTileCollection.CreateEmptySection(emptyItem));
            }
        }

        private void ClearGroupedCollections()
        {
            // Keeps index 0, which is the view model itself. A count of 1 or less leaves nothing
            // to remove.
            if (GroupedUsageItems.Count > 1)
            {
                GroupedUsageItems.RemoveRange(1, GroupedUsageItems.Count - 1);
            }

            // The tile collection is replaced rather than cleared, which raises a change
            // notification for the property itself.
            UsageItems = new MvxObservableCollection<UsageTileCollection>();
        }
    }
}
