/*
 * Lists the user's saved one-click bank cards and rebuilds the list after one is removed.
 * Initialize first checks whether online payment is blocked by light maintenance mode. If it is,
 * the maintenance alert is shown and this view closes. Otherwise the payment methods are fetched,
 * one BankCardViewModel is built per card, and ViewAppeared is forwarded to each. The constructor
 * subscribes to CardRemovedMessage, which card items publish after a deletion, and the handler
 * reruns Initialize. ViewDestroy passes the subscription token on for unsubscribing.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Services.MaintenanceMode;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class CardSettingsViewModel : BaseViewModel
    {
        public override string AnalyticsViewName { get; set; } = "CardSettingsView";

        private readonly IPaymentService _paymentService;
        private readonly IMvxMessenger _messenger;
        private readonly IMaintenanceModeLightService _maintenanceModeLightService;
        /// <summary>
        /// The messenger keeps a subscription only while its token is held, so the token is stored
        /// for the page's lifetime.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private ObservableCollection<BankCardViewModel> _bankCardViewModels;
        public ObservableCollection<BankCardViewModel> BankCardViewModels
        {
            get => _bankCardViewModels;
            set
            {
                if (SetProperty(ref _bankCardViewModels, value))
                {
                    // AreAnyBankCards is derived, so it is raised here. Only replacing the
                    // collection notifies it; adding or removing items does not.
                    RaisePropertyChanged(nameof(AreAnyBankCards));
                }
            }
        }

        public bool AreAnyBankCards => BankCardViewModels != null && BankCardViewModels.Any();

        public BaseViewModel ParentViewModel { get; set; }

        public CardSettingsViewModel(IPaymentService paymentService, IMvxMessenger messenger, IMaintenanceModeLightService maintenanceModeLightService)
        {
            Title = Resources.Wording.PAGE_PAYMENTS_CARDS_LIST_TITLE;
            
            _paymentService = paymentService;
            _messenger = messenger;
            _maintenanceModeLightService = maintenanceModeLightService;
            // The handler runs on a thread-pool thread, not the UI thread.
            _token = _messenger.SubscribeOnThreadPoolThread<CardRemovedMessage>(OnCardDeleted);
        }

        public override async Task Initialize()
        {
            // On failure, the error handling is given an action that closes ParentViewModel.
            await HandleFuncAndErrors(CheckIfServiceIsBlocked, () => IsProgressVisible = false, "", "", async () => await NavigationService.Close(ParentViewModel), shouldHandleForbiddenApiException: false);
        }

        private async Task CheckIfServiceIsBlocked()
        {
            // The check is keyed by the "PAY_ONLINE_FLAG" service flag.
            if (_maintenanceModeLightService.CheckIfMaintenanceModeLightBlockedService("PAY_ONLINE_FLAG"))
            {
                await _maintenanceModeLightService.ShowAlertForMaintenanceModeLightBlockedService(this, () => ExecuteOrRememberFunction(Close));
                // Returning here means a blocked service never loads cards.
                return;
            }
            await LoadBankCards();
        }

        private async Task LoadBankCards()
        {
            IsProgressVisible = true;
            // NoCache is requested on every load, including reloads triggered by a removal.
            var info = await _paymentService.GetPaymentMethodsInfo(this, DataStrategy.NoCache);
            // Select is lazy, so each card view model is built once, when the ObservableCollection
            // constructor enumerates the sequence. Only methods of type BankCardOneClick become
            // items.
            IEnumerable<BankCardViewModel> cards = info.PaymentMethods
                .Where(p => p.Type == PaymentMethodType.BankCardOneClick)
                .Select(card =>
                {
                    BankCardViewModel vm = Mvx.IoCProvider.IoCConstruct<BankCardViewModel>();
                    vm.Prepare(card);
                    return vm;
                });
            
            BankCardViewModels = new ObservableCollection<BankCardViewModel>(cards);
            // The items are created after the page may already have appeared, so their
            // ViewAppeared is called here by hand.
            CallViewAppearedForItems();
        }

        private void CallViewAppearedForItems()
        {
            foreach (BankCardViewModel bankCardViewModel in BankCardViewModels)
            {
                bankCardViewModel.ViewAppeared();
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Before the first load completes the collection is null, so there is nothing to
            // forward to.
            if (BankCardViewModels == null)
            {
                return;
            }

            CallViewAppearedForItems();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<CardRemovedMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
            if (!viewFinishing)
            {
                return;
            }
            // The parent reference is dropped only when the view is really finishing.
            ParentViewModel = null;
        }

        /// <summary>
        /// Reruns the whole of Initialize, including the maintenance check, so the list is rebuilt
        /// from fresh data. The handler is async void because the messenger calls it as a plain
        /// action.
        /// </summary>
        private async void OnCardDeleted(CardRemovedMessage message) => await Initialize();
    }
}
