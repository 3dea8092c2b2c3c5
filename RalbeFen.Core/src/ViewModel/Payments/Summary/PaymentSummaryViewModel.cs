/*
 * Drives the payment summary screen: Prepare takes the chosen products and builds the terms texts,
 * Initialize loads the confirmation email, fetches payment methods and builds the priced entry
 * list, and the pay commands hand a PaymentDetails to a strategy from the factory. The selected
 * method, the accepted-terms flag and the email together gate both pay commands, so setters that
 * change them re-raise CanExecute. One-click methods are kept out of the picker and can be paid
 * with only when one-click is not blocked. The selected method type is persisted to AppSettings
 * and used to preselect a method on the next load.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Model.Regulations;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Services.Payment.Factories;
using RalbeFen.Core.Services.Regulations;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;
using RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies;
using RalbeFen.Core.ViewModel.Payments.Summary.Utils;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Payments.Summary
{
    public class PaymentSummaryViewModel : BasePaymentViewModel<PaymentSummaryDetails>
    {
        private readonly IPaymentStrategyFactory _paymentStrategyFactory;
        private readonly IPaymentService _paymentService;
        private readonly IMvxMessenger _messenger;
        private readonly IRegulationService _regulationService;
        private readonly IPaymentEntriesFactory _paymentEntriesFactory;
        private readonly IPaymentConfirmationEmailService _paymentConfirmationEmailService;

        private decimal _totalAmount;
        private bool _areBlueMediaRegulationsAccepted;
        private bool _saveCardSelected;
        private string _totalAmountString;

        private RichText _regulationsAcceptText;
        private RichText _saveCardText;
        private string _regulationsInfoText;

        private string _confirmationEmail;
        
        private PaymentMethodsInfo _paymentInfo;
        private PaymentMethodViewModel _selectedPaymentMethodViewModel;
        private string _unit = Wording.CURRENCY_UNIT;
        private MvxObservableCollection<PaymentEntryItem> _paymentEntries;

        public override string AnalyticsViewName { get; set; } = "PaymentSummaryView";

        public PaymentSummaryViewModel(IPaymentStrategyFactory paymentStrategyFactory,
            IPaymentService paymentService,
            IMvxMessenger messenger,
            IRegulationService regulationService,
            IPaymentEntriesFactory paymentEntriesFactory,
            IPaymentConfirmationEmailService paymentConfirmationEmailService)
        {
            Title = Wording.PAGE_PAYMENTS_SUMMARY_TITLE;

            _paymentStrategyFactory = paymentStrategyFactory;
            _paymentService = paymentService;
            _messenger = messenger;
            _regulationService = regulationService;
            _paymentEntriesFactory = paymentEntriesFactory;
            _paymentConfirmationEmailService = paymentConfirmationEmailService;

            // Commands are built here, before Prepare runs, because the rich texts built in
            // Prepare embed these command instances in their link spans.
            InitialiseCommands();
        }

        /// <summary>
        /// The setter only re-raises PayCommand, because an empty email blocks payment;
        /// PayWithBlikCodeCommand uses the same CanExecute but is not re-raised here.
        /// </summary>
        private string ConfirmationEmail
        {
            get => _confirmationEmail;
            set
            {
                SetProperty(ref _confirmationEmail, value, () =>
                {
                    PayCommand.RaiseCanExecuteChanged();
                });
            }
        }
        
        /// <summary>
        /// The email must be loaded first because TryGetPaymentMethodsInfo falls back to the None
        /// method when it is empty, and entries come last because they need the fetched
        /// _paymentInfo. On failure, the secondButtonAction closes this view model, deferred
        /// through ExecuteOrRememberFunction.
        /// </summary>
        public override Task Initialize()
        {
            return HandleFuncAndErrors(
                async () =>
                {
                    IsProgressVisible = true;
                    ConfirmationEmail = await _paymentConfirmationEmailService.GetDefaultOrDecryptConfirmationEmail();
                    await TryGetPaymentMethodsInfo();
                    CreatePaymentEntries();
                },
                () => IsProgressVisible = false,
                secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }
        
        /// <summary>
        /// In the MvvmCross lifecycle this runs before Initialize, so PaymentProducts is already
        /// set when the fetch and entry building read it. Financial documents get invoice wording;
        /// other products get top-up wording.
        /// </summary>
        public override void Prepare(PaymentSummaryDetails parameter)
        {
            IsOneClickBlocked = parameter.IsOneClickBlocked;
            PaymentProducts = parameter.PaymentProducts;

            var paymentsList = PaymentProducts.ToList();
            RegulationsAcceptText = CreateRegulationsAcceptText(paymentsList.IsFinancialDocument());
            SaveCardText = CreateSaveCardText();
            RegulationsInfoText = paymentsList.IsFinancialDocument()
                ? Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_INFO
                : Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_RECHARGE_INFO;
        }

        /// <summary>
        /// Re-raises CanExecute and the acceptance flag each time the screen shows again, for
        /// example after returning from a regulations page or from the method picker.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();

            PayCommand.RaiseCanExecuteChanged();
            PayWithBlikCodeCommand.RaiseCanExecuteChanged();
            RaisePropertyChanged(() => AreBlueMediaRegulationsAccepted);
        }

        private void InitialiseCommands()
        {
            // Both pay commands share CanExecutePayCommand, so any state it reads must raise
            // CanExecuteChanged on both.
            PayCommand = new MvxAsyncCommand(() =>
                HandleFuncAndErrors(
                    PayCommandExecute,
                    () => IsProgressVisible = false),
                CanExecutePayCommand);
            
            // Always pays with plain Blik and passes false for one-click blocking and true for
            // useDefaultMethod, whatever IsOneClickBlocked holds.
            PayWithBlikCodeCommand = new MvxAsyncCommand(() =>
                    HandleFuncAndErrors(
                        () => MakePayment(PaymentMethodType.Blik, false, true),
                        () => IsProgressVisible = false),
                CanExecutePayCommand);

            ChangePaymentMethodCommand = new MvxAsyncCommand(async () =>
            {
                // Navigation may return null if the picker closes without a choice; the previous
                // selection is then kept.
                var newMethod =
                    await NavigationService
                        .Navigate<ChangePaymentMethodViewModel, List<PaymentMethodViewModel>
                            , PaymentMethodViewModel>(PresentedPaymentMethods);

                if (newMethod != null)
                    SelectedPaymentMethodViewModel = newMethod;

                // The email is reloaded after every visit to the picker, whether or not a method
                // was chosen, and setting it re-raises PayCommand.
                await HandleFuncAndErrors(
                    async () =>
                    {
                        IsProgressVisible = true;
                        ConfirmationEmail = await _paymentConfirmationEmailService.GetDefaultOrDecryptConfirmationEmail();
                    },
                    () => IsProgressVisible = false);
            });
            
            BlueMediaRegulationsCommand = new MvxAsyncCommand(BlueMediaRegulationsExecute);
            BlueMediaPrivacyPolicyCommand = new MvxAsyncCommand(BlueMediaPrivacyPolicyExecute);

            // Both toggles flip the current value; only the acceptance toggle affects whether
            // payment is possible.
            SelectCommand = new MvxCommand(() => AreBlueMediaRegulationsAccepted = !AreBlueMediaRegulationsAccepted);
            SaveCardCommand = new MvxCommand(() => IsSaveCardSelected = !IsSaveCardSelected);
            
            CardRegulationsCommand = new MvxAsyncCommand(() => NavigateToRegulations(
                Wording.PAGE_PAYMENTS_CARD_REGULATIONS_TITLE,
                Wording.PAGE_PAYMENTS_CARD_REGULATIONS_DESCRIPTION));
            
            DataControllerRegulationsCommand = new MvxAsyncCommand(() => NavigateToRegulations(
                Wording.PAGE_PAYMENT_SUMMARY_DATA_CONTROLLER_TITLE,
                Wording.PAGE_PAYMENT_SUMMARY_DATA_CONTROLLER_DESCRIPTION));

            // The description is chosen when the command runs, from the PaymentProducts set in
            // Prepare.
            ServiceAllowanceCommand = new MvxAsyncCommand(() =>
            {
                var serviceAllowanceDescription = PaymentProducts.IsFinancialDocument()
                    ? Wording.PAGE_PAYMENT_SUMMARY_SERVICE_ALLOWANCE_DESCRIPTION
                    : Wording.PAGE_PAYMENT_SUMMARY_RECHARGE_SERVICE_ALLOWANCE_DESCRIPTION;

                return NavigateToRegulations(
                    Wording.PAGE_PAYMENT_SUMMARY_SERVICE_ALLOWANCE_TITLE,
                    serviceAllowanceDescription);
            });
        }

        /// <summary>
        /// Both strings travel as one tuple parameter to the regulations page; the returned bool is
        /// the navigation result.
        /// </summary>
        private Task<bool> NavigateToRegulations(string title, string description)
        {
            return NavigationService.Navigate<PaymentRegulationsViewModel, (string, string)>((title, description));
        }

        /// <summary>
        /// The lists are recreated on each call, so repeated loads do not append duplicates.
        /// One-click types (BlikOneClick, BankCardOneClick) never enter PresentedPaymentMethods,
        /// which feeds the picker, and enter AvailableMethods only when IsOneClickBlocked is false.
        /// Example: with one-click blocked, [Blik, BlikOneClick] gives Presented [Blik] and
        /// Available [Blik]; unblocked, Available is [Blik, BlikOneClick].
        /// </summary>
        private async Task TryGetPaymentMethodsInfo()
        {
            AvailableMethods = new List<PaymentMethod>();
            PresentedPaymentMethods = new List<PaymentMethodViewModel>();

            _paymentInfo = await _paymentService.GetPaymentMethodsInfo(this, GetDataStrategy());

            foreach (var paymentMethod in _paymentInfo.PaymentMethods)
            {
                var paymentMethodViewModel = new PaymentMethodViewModel(_messenger);

                paymentMethodViewModel.Prepare(paymentMethod);

                if (paymentMethodViewModel.PaymentMethodType != PaymentMethodType.BlikOneClick
                    && paymentMethodViewModel.PaymentMethodType != PaymentMethodType.BankCardOneClick)
                {
                    PresentedPaymentMethods.Add(paymentMethodViewModel);
                }

                if ((paymentMethodViewModel.PaymentMethodType != PaymentMethodType.BlikOneClick
                     && paymentMethodViewModel.PaymentMethodType != PaymentMethodType.BankCardOneClick)
                    || !IsOneClickBlocked)
                {
                    AvailableMethods.Add(paymentMethod);
                }

                // Preselects the first method whose type matches the persisted last used type, and
                // keeps any existing selection. The match can be a one-click type that the picker
                // does not show.
                if (paymentMethodViewModel.PaymentMethodType == AppSettings.LastUsedPaymentMethod
                    && SelectedPaymentMethodViewModel == null)
                {
                    SelectedPaymentMethodViewModel = paymentMethodViewModel;
                    SelectedPaymentMethodViewModel.IsSelected = true;
                }
            }

            // Because && binds before ||, the None placeholder replaces the selection whenever the
            // confirmation email is empty, even if a method was matched, and also when nothing
            // matched while the picker has methods. With no presented methods and a non-empty
            // email, the selection stays null.
            if (SelectedPaymentMethodViewModel == null
                && PresentedPaymentMethods.Any()
                || string.IsNullOrEmpty(ConfirmationEmail))
            {
                CreateNonePaymentMethod();
            }

            // Visibility and CanExecute depend on the freshly filled lists, which raise no
            // notifications of their own.
            RaisePropertiesChanged();
        }
        
        /// <summary>
        /// The None type keeps both pay commands disabled through CanExecutePayCommand. Because it
        /// goes through the setter, None is also stored as AppSettings.LastUsedPaymentMethod;
        /// IsSelected is not set on it.
        /// </summary>
        private void CreateNonePaymentMethod()
        {
            var none = new PaymentMethodViewModel(_messenger);

            none.Prepare(new PaymentMethod() { Type = PaymentMethodType.None });

            SelectedPaymentMethodViewModel = none;
        }
        
        /// <summary>
        /// The link span runs CardRegulationsCommand, so this text must be built after
        /// InitialiseCommands.
        /// </summary>
        private RichText CreateSaveCardText()
        {
            var richTextBuilder = new RichTextBuilder();
            return richTextBuilder
                .WithSpan($"{Wording.PAGE_PAYMENTS_SUMMARY_SAVE_CARD} ")
                .WithLinkSpan(Wording.MORE_INFORMATION_TEXT_IN_BRACKETS, CardRegulationsCommand,
                    TextStyleType.Bold, TextStyleType.Underlined)
                .Build();
        }
        
        /// <summary>
        /// Spans are assembled in order: intro, regulations link, invoice or top-up wording,
        /// privacy policy link, second part, and a more-information link to the service allowance
        /// page. The plain spans carry their own surrounding spaces; the link spans have none.
        /// </summary>
        private RichText CreateRegulationsAcceptText(bool isFinancialDocument)
        {
            var regulationsAcceptWording = isFinancialDocument
                ? Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_INVOICE_ACCEPT
                : Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_RECHARGE_ACCEPT;

            var regulationsAccept = new RichTextBuilder()
                .WithSpan($"{Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_ACCEPT_PART1} ")
                .WithLinkSpan($"{Wording.PAGE_PAYMENT_SUMMARY_REGULATIONS}", BlueMediaRegulationsCommand,
                    TextStyleType.Bold, TextStyleType.Underlined)
                .WithSpan($" {regulationsAcceptWording} ")
                .WithLinkSpan($"{Wording.PAGE_PAYMENT_SUMMARY_PRIVACY_POLICY}", BlueMediaPrivacyPolicyCommand,
                    TextStyleType.Bold, TextStyleType.Underlined)
                .WithSpan($" {Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_REGULATIONS_ACCEPT_PART2} ")
                .WithLinkSpan(Wording.MORE_INFORMATION_TEXT_IN_BRACKETS, ServiceAllowanceCommand,
                    TextStyleType.Bold, TextStyleType.Underlined)
                .Build();

            return regulationsAccept;
        }
        
        /// <summary>
        /// Needs _paymentInfo from TryGetPaymentMethodsInfo. The total is the sum of entry values,
        /// so entries of 10.50 and 4.25 give 14.75, formatted with the currency format; with no
        /// entries it is 0.
        /// </summary>
        private void CreatePaymentEntries()
        {
            var paymentEntries = _paymentEntriesFactory
                .GetPaymentEntries(PaymentProducts, _paymentInfo)
                .ToList();

            TotalAmount = paymentEntries.Sum(p => p.Value);
            TotalAmountString = TotalAmount.ToString(Wording.CURRENCY_FORMAT);

            PaymentEntries = new MvxObservableCollection<PaymentEntryItem>(paymentEntries);
        }

        /// <summary>
        /// Payment needs accepted terms, a selected method other than None, and a non-empty
        /// confirmation email, so the None placeholder keeps both pay buttons disabled.
        /// </summary>
        private bool CanExecutePayCommand() =>
            AreBlueMediaRegulationsAccepted
            && SelectedPaymentMethodViewModel != null
            && SelectedPaymentMethodViewModel.PaymentMethodType != PaymentMethodType.None
            && !string.IsNullOrEmpty(ConfirmationEmail);

        /// <summary>
        /// Passes the IsOneClickBlocked property set in Prepare on to the strategy factory.
        /// </summary>
        private Task PayCommandExecute() =>
            MakePayment(SelectedPaymentMethodViewModel.PaymentMethod.Type, IsOneClickBlocked);

        /// <summary>
        /// The isOneClickBlocked parameter reaches only the strategy factory, while the bank card
        /// branch reads the property. PaymentMethod always comes from the current selection, even
        /// when paymentMethodType differs from it, as on the BLIK-code path; CanExecutePayCommand
        /// ensures a selection exists.
        /// </summary>
        private Task MakePayment(PaymentMethodType paymentMethodType, bool isOneClickBlocked,
            bool useDefaultMethod = false)
        {
            var paymentDetails = new PaymentDetails
            {
                PaymentProducts = PaymentProducts,
                PaymentMethod = SelectedPaymentMethodViewModel.PaymentMethod,
            };

            // For bank cards, blocked one-click forces UseOneClick to false; otherwise the
            // save-card checkbox decides, but only while it is shown. When neither applies,
            // UseOneClick keeps the value PaymentDetails gives it.
            if (paymentMethodType == PaymentMethodType.BankCard)
            {
                if (IsOneClickBlocked)
                    paymentDetails.UseOneClick = false;
                else if (IsSaveCardVisible)
                    paymentDetails.UseOneClick = IsSaveCardSelected;
            }

            var paymentStrategy = _paymentStrategyFactory.CreateStrategy(paymentMethodType, _paymentInfo,
                isOneClickBlocked, useDefaultMethod);

            return paymentStrategy.Pay(paymentDetails, this);
        }
        
        /// <summary>
        /// The two visibility properties are computed, so they need explicit notification whenever
        /// the lists or the selection change.
        /// </summary>
        private void RaisePropertiesChanged()
        {
            RaisePropertyChanged(() => IsBlikWithCodeButtonVisible);
            RaisePropertyChanged(() => IsSaveCardVisible);
            PayCommand.RaiseCanExecuteChanged();
            PayWithBlikCodeCommand.RaiseCanExecuteChanged();
        }

        private Task BlueMediaRegulationsExecute()
        {
            return HandleFuncAndErrors(
                () =>
                {
                    IsProgressVisible = true;
                    // Top-ups open the top-up terms; everything else opens the provider's privacy
                    // policy.
                    var regulationsType = PaymentProducts.IsRecharge()
                        ? BlueMediaRegulationsType.Recharge
                        : BlueMediaRegulationsType.PrivacyPolicy;

                    return _regulationService.OpenBlueMediaRegulation(regulationsType, this);
                },
                () => IsProgressVisible = false);
        }

        private Task BlueMediaPrivacyPolicyExecute()
        {
            return HandleFuncAndErrors(
                () =>
                {
                    IsProgressVisible = true;
                    return _regulationService.OpenBlueMediaRegulation(BlueMediaRegulationsType.PrivacyPolicy, this);
                },
                () => IsProgressVisible = false);
        }

        /// <summary>
        /// Financial documents request DataStrategy.CacheOnly; all other products request
        /// DataStrategy.NoCache.
        /// </summary>
        private DataStrategy GetDataStrategy()
        {
            return !PaymentProducts.IsFinancialDocument()
                ? DataStrategy.NoCache
                : DataStrategy.CacheOnly;
        }

        /// <summary>
        /// Source for the method picker; it never holds one-click types.
        /// </summary>
        public List<PaymentMethodViewModel> PresentedPaymentMethods { get; private set; }
        /// <summary>
        /// Methods that can be paid with; it holds one-click types only when one-click is not
        /// blocked.
        /// </summary>
        public List<PaymentMethod> AvailableMethods { get; private set; }

        public IEnumerable<IPaymentProduct> PaymentProducts { get; private set; }
        public MvxObservableCollection<PaymentEntryItem> PaymentEntries
        {
            get => _paymentEntries;
            private set => SetProperty(ref _paymentEntries, value);
        }

        public decimal TotalAmount
        {
            get => _totalAmount;
            private set => SetProperty(ref _totalAmount, value);
        }

        public string TotalAmountString
        {
            get => _totalAmountString;
            private set => SetProperty(ref _totalAmountString, value);
        }

        /// <summary>
        /// Re-raises both pay commands only when the value changes, because SetProperty returns
        /// false for an equal value.
        /// </summary>
        public bool AreBlueMediaRegulationsAccepted
        {
            get => _areBlueMediaRegulationsAccepted;
            set
            {
                if (SetProperty(ref _areBlueMediaRegulationsAccepted, value))
                {
                    PayCommand.RaiseCanExecuteChanged();
                    PayWithBlikCodeCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Not read by CanExecutePayCommand, so no command refresh is needed; MakePayment reads it
        /// for bank cards.
        /// </summary>
        public bool IsSaveCardSelected
        {
            get => _saveCardSelected;
            set => SetProperty(ref _saveCardSelected, value);
        }

        public RichText RegulationsAcceptText
        {
            get => _regulationsAcceptText;
            private set => SetProperty(ref _regulationsAcceptText, value);
        }

        public RichText SaveCardText
        {
            get => _saveCardText;
            private set => SetProperty(ref _saveCardText, value);
        }

        public string RegulationsInfoText
        {
            get => _regulationsInfoText;
            private set => SetProperty(ref _regulationsInfoText, value);
        }

        /// <summary>
        /// True when Blik is selected and BlikOneClick is in AvailableMethods, which requires
        /// one-click not to be blocked. Example: with Blik selected and Available [Blik,
        /// BlikOneClick] the button shows; when one-click is blocked, BlikOneClick is missing and
        /// the button hides.
        /// </summary>
        public bool IsBlikWithCodeButtonVisible =>
            AvailableMethods != null
            && SelectedPaymentMethodViewModel?.PaymentMethod?.Type == PaymentMethodType.Blik
            && AvailableMethods.Any(method => method.Type == PaymentMethodType.BlikOneClick);

        /// <summary>
        /// Shown only for a plain bank card when one-click is not blocked and no BankCardOneClick
        /// is available; for example, Available [BankCard, BankCardOneClick] hides it.
        /// </summary>
        public bool IsSaveCardVisible =>
            AvailableMethods != null
            && SelectedPaymentMethodViewModel?.PaymentMethod?.Type == PaymentMethodType.BankCard
            && AvailableMethods.All(method => method.Type != PaymentMethodType.BankCardOneClick)
            && !IsOneClickBlocked;

        public string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }

        /// <summary>
        /// Ignores unchanged or null values; otherwise it stores the type for the next preselection
        /// and refreshes visibility and the pay commands.
        /// </summary>
        public PaymentMethodViewModel SelectedPaymentMethodViewModel
        {
            get => _selectedPaymentMethodViewModel;
            set
            {
                if (!SetProperty(ref _selectedPaymentMethodViewModel, value) 
                    || _selectedPaymentMethodViewModel == null) return;

                AppSettings.LastUsedPaymentMethod = _selectedPaymentMethodViewModel.PaymentMethodType;
                RaisePropertiesChanged();
            }
        }

        /// <summary>
        /// Set once in Prepare from the summary parameter.
        /// </summary>
        public bool IsOneClickBlocked { get; private set; }

        public IMvxAsyncCommand PayCommand { get; private set; }

        public IMvxAsyncCommand PayWithBlikCodeCommand { get; private set; }

        public IMvxAsyncCommand ChangePaymentMethodCommand { get; private set; }

        public IMvxAsyncCommand BlueMediaRegulationsCommand { get; private set; }

        public IMvxCommand SaveCardCommand { get; private set; }

        public IMvxCommand SelectCommand { get; private set; }

        public IMvxAsyncCommand CardRegulationsCommand { get; private set; }
        
        public IMvxAsyncCommand DataControllerRegulationsCommand { get; private set; }
        
        public IMvxAsyncCommand ServiceAllowanceCommand { get; private set; }
        
        public IMvxAsyncCommand BlueMediaPrivacyPolicyCommand { get; private set; }
    }
}
