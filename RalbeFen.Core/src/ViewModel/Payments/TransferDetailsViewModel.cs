/*
 * Shows bank transfer details. The payee name, address and post code come from resources in the
 * constructor, while the bank account number and billing account code are loaded when the view
 * initializes. Two commands copy those values to the clipboard and report success or failure
 * through ErrorMessage and ErrorMessageIcon, which also serve as an info banner. Successful copies
 * are also recorded as button clicks in analytics.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Payments
{
    public class TransferDetailsViewModel : BaseViewModel
    {
        private string _name;
        private string _address;
        private string _postCodeAndCity;
        private string _bankAccountNumber;
        private readonly IClipBoardService _clipBoardService;
        private readonly IInvoicesService _invoicesService;
        private readonly IAnalyticsService _analyticsService;
        private string _billingAccountCode;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string Address
        {
            get => _address;
            set => SetProperty(ref _address, value);
        }

        public string PostCodeAndCity
        {
            get => _postCodeAndCity;
            set => SetProperty(ref _postCodeAndCity, value);
        }

        public string BankAccountNumber
        {
            // The getter returns the formatted number for display, while the copy command uses the
            // raw field.
            get => _bankAccountNumber.FormatBankAccountNumber();
            private set => SetProperty(ref _bankAccountNumber, value);
        }

        public string BillingAccountCode
        {
            get => _billingAccountCode;
            private set => SetProperty(ref _billingAccountCode, value);
        }

        public IMvxCommand CopyBankAccountCommand { get; private set; }
        
        public IMvxCommand CopyBillingAccountCodeCommand { get; private set; }


        public override string AnalyticsViewName { get; set; } = "TransferDetailsView";
        
        public TransferDetailsViewModel(IClipBoardService clipBoardService,
            IInvoicesService invoicesService,
            IAnalyticsService analyticsService)
        {
            _clipBoardService = clipBoardService;
            _invoicesService = invoicesService;
            _analyticsService = analyticsService;
            Title = Wording.PAGE_TRANSFER_DETAILS_TITLE;
            Name = Wording.PAGE_TRANSFER_DETAILS_CYROVIK_NAME;
            Address = Wording.PAGE_TRANSFER_DETAILS_CYROVIK_ADDRESS;
            PostCodeAndCity = Wording.PAGE_TRANSFER_DETAILS_CYROVIK_POST_CODE;
            InitializeCommands();
        }

        public override Task Initialize()
        {
            // The second delegate clears the progress indicator that LoadBankAccountNumber turns
            // on.
            return HandleFuncAndErrors(LoadBankAccountNumber,
                () => IsProgressVisible = false);
        }

        private async Task LoadBankAccountNumber()
        {
            // Resets the message area to an empty error state before the request, so a banner from
            // an earlier attempt is not left showing.
            IsProgressVisible = true;
            ErrorMessageIcon = AlertIcon.Error;
            ErrorMessage = string.Empty;
            // The billing code is read only after the account number request has finished; the
            // service receives this view model.
            BankAccountNumber = await _invoicesService.GetAccountNumber(this);
            BillingAccountCode = _invoicesService.GetBillingAccountCode();
        }

        private void InitializeCommands()
        {
            CopyBankAccountCommand = new MvxCommand(() =>
            {
                // Clearing first means the banner text is set again from empty on every tap, even
                // when it matches the previous message.
                ErrorMessage = string.Empty;
                // Copies the unformatted value held in the field, not the BankAccountNumber
                // display string; if the clipboard service returns false, a generic error is shown
                // instead.
                if (_clipBoardService.SetClipboardString(_bankAccountNumber))
                {
                    ErrorMessageIcon = AlertIcon.Info;
                    ErrorMessage = Wording.PAGE_TRANSFER_DETAILS_INF_MESSAGE;
                    _analyticsService.TrackButtonClick("copyBankNumber", AnalyticsViewName);                    
                    return;
                }

                ErrorMessageIcon = AlertIcon.Error;
                ErrorMessage = Wording.ERROR_TITLE;
            });

            CopyBillingAccountCodeCommand = new MvxCommand(() =>
            {
                // Follows the same flow as the bank account copy, with its own info text and
                // analytics button name.
                ErrorMessage = string.Empty;
                if (_clipBoardService.SetClipboardString(_billingAccountCode))
                {
                    ErrorMessageIcon = AlertIcon.Info;
                    ErrorMessage = Wording.PAGE_TRANSFER_DETAILS_TITLE_COPY_INFO_MESSAGE;
                    _analyticsService.TrackButtonClick("copyBillingAccountCode", AnalyticsViewName);
                    return;
                }

                ErrorMessageIcon = AlertIcon.Error;
                ErrorMessage = Wording.ERROR_TITLE;
            });
        }
    }
}
