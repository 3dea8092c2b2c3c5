/*
 * Loads mobile TV items for the settings screen, wires a registration command onto each item that
 * allows account registration, and refreshes the list after a successful registration. Initialize
 * calls LoadMobileTvItems, which fetches items, attaches commands and then assigns MobileTvItems,
 * whose setter keeps AreAnyItems in step. A registration runs through RegisterMobileTvAccount,
 * which shows a success alert and then reloads the list without using the cache.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Settings.Security.MobileTv;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.MobileTv
{
    public class MobileTvViewModel : BaseViewModel
    {
        private readonly IMobileTvService _mobileTvService;

        private MvxObservableCollection<IMobileTvItem> _mobileTvItems = new MvxObservableCollection<IMobileTvItem>();
        /// <summary>
        /// Starts true, so AreAnyItems reports items until MobileTvItems is first assigned.
        /// </summary>
        private bool _areAnyItems = true;

        public override string AnalyticsViewName { get; set; } = "MobileTvView";

        public string EmptyContentTitle => Wording.PAGE_MOBILE_TV_EMPTY_CONTENT_TITLE;
        public string EmptyContentDescription => Wording.PAGE_MOBILE_TV_EMPTY_CONTENT_DESCRIPTION;
        public bool AreAnyItems
        {
            get => _areAnyItems;
            private set => SetProperty(ref _areAnyItems, value);
        }
		public MvxObservableCollection<IMobileTvItem> MobileTvItems
        {
            get => _mobileTvItems;
            set
            {
                SetProperty(ref _mobileTvItems, value);
                // Only assigning a new collection recomputes this flag; a null collection gives
                // false.
                AreAnyItems = value?.Any() ?? false;
            }
        }

        public MobileTvViewModel(IMobileTvService mobileTvService)
        {
            _mobileTvService = mobileTvService;

            Title = Wording.PAGE_MOBILE_TV_TITLE;
        }

        public override Task Initialize()
        {
            // The closing lambda, passed as the second button action, closes this screen through
            // ExecuteOrRememberFunction.
            return HandleFuncAndErrors(async () => { await LoadMobileTvItems(); },
                () => IsProgressVisible = false,
                secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        /// <summary>
        /// The default strategy serves cached items when available; RegisterMobileTvAccount passes
        /// NoCache to force fresh data.
        /// </summary>
        private async Task LoadMobileTvItems(DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            IsProgressVisible = true;
			// ToList makes the commands attached below and the collection shown to the view use
			// the same enumerated item objects.
			var mobileTvItems = (await _mobileTvService.GetItems(this, dataStrategy)).ToList();
            PrepareCommandsToMobileTvItems(mobileTvItems);
            // The list is replaced as a whole rather than edited in place, so the setter
            // recalculates AreAnyItems.
            MobileTvItems = new MvxObservableCollection<IMobileTvItem>(mobileTvItems);
        }

        private void PrepareCommandsToMobileTvItems(IEnumerable<IMobileTvItem> mobileTvItems)
        {
            foreach (var mobileTvItem in mobileTvItems)
            {
                // Only OffMobileTvItem instances with CanRegisterAccount set receive a command;
                // every other item is left unchanged.
                if (mobileTvItem is OffMobileTvItem offMobileTvItem && offMobileTvItem.CanRegisterAccount)
                    offMobileTvItem.AccountRegistrationCommand = new AnalyticsAsyncCommand(async () =>
                    {
						// The captured Msisdn is the number of the item whose command was
						// triggered.
						await HandleFuncAndErrors(async () => { await RegisterMobileTvAccount(offMobileTvItem.Msisdn); },
                        ()=> IsProgressVisible = false);
                    }, "mobileTvRegisterClick", AnalyticsViewName);
            }
        }
        
        private async Task RegisterMobileTvAccount(string msisdn)
        {
            IsProgressVisible = true;

            await _mobileTvService.RegisterAccount(this, msisdn);

            // Progress is hidden before the alert opens; the reload below turns it on again.
            IsProgressVisible = false;
			var alertArgs = new AlertArgs(Wording.PAGE_MOBILE_TV_SUCCESS_TEXT,
				AlertIcon.Success,
				Wording.PAGE_MOBILE_TV_SUCCESS_TITLE,
				Wording.CLOSE);
			await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(alertArgs);

			// NoCache makes the reloaded list reflect the registration just made rather than
			// cached items.
			await LoadMobileTvItems(DataStrategy.NoCache);
        }
    }
}
