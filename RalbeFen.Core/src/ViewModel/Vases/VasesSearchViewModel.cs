/*
 * Builds a searchable list of value-added services and one-time packages for a single product.
 * Prepare stores the product identifiers from VasesArgs, and Initialize loads both lists once into
 * _vases and _oneTimePackages. Every later search filters those cached lists in memory and does
 * not call the services again. SearchItems keeps the search header at index 0. Each refresh
 * removes everything after the header and inserts the grouped results with category headers, or a
 * single empty-state item when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasesSearchViewModel : BaseViewModel<VasesArgs>
    {
        public override string AnalyticsViewName { get; set; } = "VasesSearchView";
        
        private readonly IVasesService _vasesService;
        private readonly IOneTimePackagesService _oneTimePackagesService;
        private readonly IVasesFixService _vasesFixService;
        private readonly IVasesFactory _vasesFactory;
        private readonly IMvxIoCProvider _mvxIocProvider;

        /// <summary>
        /// Cached by the first load and null until then, which SearchVas treats as nothing to
        /// search yet.
        /// </summary>
        private IEnumerable<BaseVasItem> _vases;
        private IEnumerable<OneTimePackageItem> _oneTimePackages;
        /// <summary>
        /// The product type decides whether any vases exist and whether one-time packages are
        /// fetched.
        /// </summary>
        private CoreProductType _type;
        private string _msisdn;
        private string _mobileCrm;
        /// <summary>
        /// A non-empty fix CRM id switches loading to the fix service and skips one-time packages.
        /// </summary>
        private string _fixCrm;

        public MvxObservableCollection<IVasSearchItem> SearchItems { get; }
        public IMvxCommand CloseSearchCommand { get; private set; }

        public VasesSearchViewModel(IVasesService vasesService, IOneTimePackagesService oneTimePackagesService, 
            IVasesFixService vasesFixService, IMvxIoCProvider iocProvider, IVasesFactory vasesFactory)
        {
            _mvxIocProvider = iocProvider;
            _vasesService = vasesService;
            _oneTimePackagesService = oneTimePackagesService;
            _vasesFixService = vasesFixService;
            _vasesFactory = vasesFactory;
            SearchItems = new MvxObservableCollection<IVasSearchItem>();
            InitializeCommands();
        }

        public override void Prepare(VasesArgs parameter)
        {
            _msisdn = parameter.Msisdn;
            _mobileCrm = parameter.MobileCrm;
            _fixCrm = parameter.FixCrm;
            _type = parameter.Type;
        }

        public override Task Initialize()
        {
            // The second delegate clears the progress indicator that LoadVases turns on.
            return HandleFuncAndErrors(LoadAllSearchItems, () =>
            {
                IsProgressVisible = false;
            });
        }

        private async Task LoadAllSearchItems()
        {
            // The header is added before anything else so that it sits at index 0, which
            // ClearSearchItems relies on when it keeps the first item.
            var searchHeaderItem = CreateSearchHeaderItem();
            
            SearchItems.Add(searchHeaderItem);
            
            // Product types without vases show the empty state at once and never set _vases, so
            // searches on them return early.
            if (!VasHelper.IsProductHasVases(_type))
            {
                SetEmptyState();
                return;
            }
            
            // Vases and one-time packages load one after the other, not in parallel.
            _vases = await LoadVases();
            _oneTimePackages = await LoadOneTimePackages();

            GroupAndSetFoundVasItemsOrEmptyState(_vases.ToList(), _oneTimePackages?.ToList());
        }

        /// <summary>
        /// Both the initial load and each search use this method. Sorted and grouped vases come
        /// first, then a One-time packages header with its items, and the empty state is added only
        /// when neither list has any items.
        /// </summary>
        private void GroupAndSetFoundVasItemsOrEmptyState(IList<BaseVasItem> vases, IList<OneTimePackageItem> oneTimePackages)
        {
            ClearSearchItems();
            if (vases.Any())
            {
                SearchItems.AddRange(SortAndCategoryVases(vases));
            }

            if (oneTimePackages != null && oneTimePackages.Any())
            {
                SearchItems.Add(VasHelper.CreateVasCategoryHeaderItem(VasCategoryType.OneTimePackages));
                SearchItems.AddRange(oneTimePackages);
            }

            if (vases.Any() || oneTimePackages != null && oneTimePackages.Any())
                return;
            
            SetEmptyState();
        }

        private void SetEmptyState()
        {
            var item = _mvxIocProvider.IoCConstruct<SearchEmptyStateItem>();

            item.EmptyStateText = Wording.PAGE_SEARCH_VAS_EMPTY_STATE_TEXT;
            
            SearchItems.Add(item);
        }

        /// <summary>
        /// Keeps the header at index 0 and removes the rest; when only the header is present,
        /// RemoveRange(1, 0) removes nothing.
        /// </summary>
        private void ClearSearchItems()
        {
            if (SearchItems.Any())
            {
                SearchItems.RemoveRange(1, SearchItems.Count - 1);
            }
        }

        private SearchHeaderViewModel CreateSearchHeaderItem()
        {
            // SearchVas is handed to the header as its search callback, so text typed there drives
            // the filtering below.
            return _mvxIocProvider.ConstructAndPrepareViewModel<SearchHeaderViewModel, SearchHeaderArgs>
                (new SearchHeaderArgs(SearchVas, CloseSearchCommand, Wording.PAGE_SEARCH_VAS_HINT));
        }

        /// <summary>
        /// OrderBy is stable, so vases of the same category keep their loaded order within their
        /// group.
        /// </summary>
        private static IEnumerable<IVasSearchItem> SortAndCategoryVases(IEnumerable<BaseVasItem> vases)
        {
            return AddCategoryHeaders(vases.OrderBy(x => x.CurrentType).ToList());
        }

        private static IEnumerable<IVasSearchItem> AddCategoryHeaders(IList<BaseVasItem> sortedByTypeVasesList)
        {
            // Callers pass a non-empty list, because First() below needs at least one item.
            var toReturn = new List<IVasSearchItem>(sortedByTypeVasesList);
            var type = sortedByTypeVasesList.First().CurrentType;
            
            // The leading group gets a header unless it is Others; each later group gets a header
            // whenever the type changes.
            if (type != VasCategoryType.Others)
            {
                toReturn.Insert(0, VasHelper.CreateVasCategoryHeaderItem(type));
            }

            // i tracks the position in toReturn, which is shifted by every inserted header. It
            // starts at 1 when a header sits at index 0, and at 0 otherwise.
            // Example with types A,A,B: [hA,a1,a2,b1]; i reaches 3 at b1 and the B header is
            // inserted there.
            var i = type != VasCategoryType.Others ? 1 : 0;
            foreach (var vas in sortedByTypeVasesList)
            {
                if (vas.CurrentType != type)
                {
                    type = vas.CurrentType;
                    toReturn.Insert(i, VasHelper.CreateVasCategoryHeaderItem(type));
                    i++;
                }

                i++;
            }
            return toReturn;
        }
        
        private void SearchVas(string searchValue)
        {
            if (_vases == null)
            {
                return;
            }
            
            // Matching is a case-insensitive substring test, on title or description for vases and
            // on name or description for packages; for example "mus" matches the title "Music
            // Plus".
            var searchValueLower = searchValue.ToLower();
            var resultVases = _vases.ToList().FindAll(v =>
                v.Title.ToLower().Contains(searchValueLower) || v.Description.ToLower().Contains(searchValueLower));

            IList<OneTimePackageItem> resultOneTimePackages = null;
            // Packages stay null when none were loaded, which GroupAndSetFoundVasItemsOrEmptyState
            // treats like an empty list.
            if (_oneTimePackages != null)
            {
                resultOneTimePackages = _oneTimePackages.ToList().FindAll(v =>
                    v.Name.ToLower().Contains(searchValueLower) || v.Description.ToLower().Contains(searchValueLower));
            }

            GroupAndSetFoundVasItemsOrEmptyState(resultVases, resultOneTimePackages);
        }

        private void InitializeCommands()
        {
            // Closes this search view, with errors routed through HandleFuncAndErrors.
            CloseSearchCommand = new MvxAsyncCommand(async () =>
                await HandleFuncAndErrors(async () => await NavigationService.Close(this))
            );
        }

        private async Task<IEnumerable<BaseVasItem>> LoadVases()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            var requestData = new VasRequestData
            {
                Msisdn = _msisdn,
                FixCrm = _fixCrm,
                Type = _type
            };

            // Fix products use the fix service by category; for all other products every mobile
            // vas is fetched, and the Entertainment category is appended below.
            var vases = !string.IsNullOrEmpty(_fixCrm)
                ? (IEnumerable<BaseVasItem>)await _vasesFixService.GetVasesByCategory(requestData, this)
                : await _vasesService.GetAllVases(requestData.Msisdn, this);
            
            // A null service result becomes an empty list, so AddRange and the factory always
            // receive a list.
            var vasList = vases?.ToList() ?? Enumerable.Empty<BaseVasItem>().ToList();
            if (string.IsNullOrEmpty(_fixCrm))
            {
                vasList.AddRange(await _vasesService.GetVasesByCategory(requestData,
                    VasHelper.GetCategoryNameByType(VasCategoryType.Entertainment), this));
            }
            
            // The factory attaches the commands each item needs, using the product identifiers and
            // this view's analytics name.
            var initializedVases = _vasesFactory.InitializeVasesCommands(vasList, _msisdn, _fixCrm, _type,
                _mobileCrm, AnalyticsViewName);

            // Stored as an observable collection; the caller then assigns the same instance to
            // _vases again.
            _vases = new MvxObservableCollection<BaseVasItem>(initializedVases);
            
            return _vases;
        }

        private async Task<IEnumerable<OneTimePackageItem>> LoadOneTimePackages()
        {
            // One-time packages apply only to mobile products: fix CRM products and the NonTelco
            // and WiFi types get an empty list without a service call.
            if (!string.IsNullOrEmpty(_fixCrm) || _type == CoreProductType.NonTelco || _type == CoreProductType.WiFi)
            {
                return Enumerable.Empty<OneTimePackageItem>();
            }
            
            var packages = await _oneTimePackagesService.GetOneTimePackages(_msisdn, this);

            return packages?.ToList() ?? Enumerable.Empty<OneTimePackageItem>();
        }
    }
}
