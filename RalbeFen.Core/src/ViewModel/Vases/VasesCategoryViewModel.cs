/*
 * Lists the VASes of one category for a product and lets the user switch between inactive items
 * only and all items. Prepare copies the identifiers from VasesArgs. Initialize, which also reruns
 * on every VasRefreshMessage, fetches the items from the fix service when a fix CRM id is present
 * and from the mobile service otherwise. It then has the factory attach commands and keeps the
 * full set in _allVases, and the ShowActive flag decides which view of that set Vases exposes.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Vases.Factory;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Utils;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction;

namespace RalbeFen.Core.ViewModel.Vases
{
    /// <summary>
    /// Prepare must receive a non-null argument before Initialize runs; otherwise every identifier
    /// is still null when LoadVases builds its request.
    /// </summary>
    public class VasesCategoryViewModel : BaseViewModel<VasesArgs>
    {
        public override string AnalyticsViewName { get; set; } = "VasesView";

        private readonly MvxSubscriptionToken _token;
        private readonly IVasesService _vasesService;
        private readonly IVasesFactory _vasesFactory;
        private readonly IVasesFixService _vasesFixService;
        private readonly IMvxMessenger _messenger;
        private CoreProductType _type;
        private string _category;
        private string _msisdn;
        private string _mobileCrm;
        private string _fixCrm;
        /// <summary>
        /// Holds the full, unfiltered result of the last load, and SortVases derives Vases from it.
        /// </summary>
        private MvxObservableCollection<BaseVasItem> _allVases = new();
        private MvxObservableCollection<BaseVasItem> _vases = new();

        public MvxObservableCollection<BaseVasItem> Vases
        {
            get => _vases;
            set
            {
                SetProperty(ref _vases, value);
                // AreAnyItems follows the filtered list, so with ShowActive off and only active
                // items it becomes false.
                AreAnyItems = value.Any();
            }
        }

        public bool AreAnyItems
        {
            get => _areAnyItems;
            private set => SetProperty(ref _areAnyItems, value);
        }

        public bool IsSwitchVisible
        {
            get => _isSwitchVisible;
            set => SetProperty(ref _isSwitchVisible, value);
        }

        public bool ShowActive
        {
            get => _showActive;
            set
            {
                SetProperty(ref _showActive, value);
                // Runs even when the value is unchanged, because the SetProperty result is
                // ignored, and each call rebuilds Vases from _allVases.
                SortVases(value);
            }
        }

        private bool _areAnyItems = true;
        private bool _isSwitchVisible;

        public string EmptyContentTitle => Wording.PAGE_VASES_EMPTY_CONTENT_TITLE;
        public string EmptyContentDescription => Wording.PAGE_VASES_EMPTY_CONTENT_DESCRIPTION;

        private bool _showActive;

        #region Ctor

        public VasesCategoryViewModel(IVasesService vasesService,
            IVasesFixService vasesFixService,
            IMvxMessenger messenger,
            IVasesFactory vasesFactory)
        {
            _vasesService = vasesService;
            _vasesFixService = vasesFixService;
            _vasesFactory = vasesFactory;
            _messenger = messenger;

            _token = _messenger.SubscribeOnThreadPoolThread(async (VasRefreshMessage _) => await Initialize());
        }

        #endregion

        #region Prepare & Initialize

        public override void Prepare(VasesArgs parameter)
        {
            if (parameter == null)
            {
                return;
            }

            var category = VasHelper.GetTypeByString(parameter.Category);
            Title = VasHelper.GetCategoryTitleWordingByType(category, parameter.Category);

            IsSwitchVisible = parameter.IsSwitchVisible;
            // The "my" category opens with all items shown. The backing field is set directly, so
            // SortVases does not run before any data is loaded.
            if (parameter.Category.Equals(Wording.PAGE_VASES_MY_CATEGORY))
            {
                _showActive = true;
            }

            _msisdn = parameter.Msisdn;
            _category = parameter.Category;
            _mobileCrm = parameter.MobileCrm;
            _fixCrm = parameter.FixCrm;
            _type = parameter.Type;
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(LoadVases, () => IsProgressVisible = false);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<VasRefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        #endregion

        #region Private Methods

        private async Task LoadVases()
        {
            IsProgressVisible = true;
            ErrorMessage = string.Empty;

            IEnumerable<BaseVasItem> vasItems;
            // A non-empty fix CRM id selects the fix service, and that request does not include
            // the category name. The mobile call passes the category as a separate argument.
            if (!string.IsNullOrEmpty(_fixCrm))
            {
                var requestData = new VasRequestData
                {
                    Msisdn = _msisdn,
                    FixCrm = _fixCrm,
                    Type = _type,
                };
                vasItems = await _vasesFixService.GetVasesByCategory(requestData, this);
            }
            else
            {
                var requestData = new VasRequestData
                {
                    Msisdn = _msisdn,
                    Type = _type,
                };
                vasItems = await _vasesService.GetVasesByCategory(requestData, _category, this);
            }
            
            // A null service result becomes an empty list, which leads to the empty state.
            var baseVasItems = vasItems?.ToList() ?? new List<BaseVasItem>();
            var initializedVases = _vasesFactory.InitializeVasesCommands(baseVasItems, _msisdn, _fixCrm, _type, _mobileCrm, AnalyticsViewName, _category).ToList();
            _allVases = new MvxObservableCollection<BaseVasItem>(initializedVases);
            // Built from the same list but as two separate instances, so filtering Vases never
            // removes anything from _allVases.
            Vases = new MvxObservableCollection<BaseVasItem>(initializedVases);

            // Applies the current filter at once, since Vases was just set to the full list.
            SortVases(_showActive);
        }

        private void SortVases(bool value)
        {
            // For example, with five items of which two are active, ShowActive false yields a new
            // collection of the three inactive ones. ShowActive true exposes the _allVases
            // instance itself, with all five.
            Vases = !value
                ? new MvxObservableCollection<BaseVasItem>(_allVases.Where(s => !s.IsActive))
                : _allVases;
        }

        #endregion
    }
}
