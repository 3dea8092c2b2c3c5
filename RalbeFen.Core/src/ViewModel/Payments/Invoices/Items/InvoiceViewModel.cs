/*
 * Wraps one FinancialDocument as a selectable invoice row. CreateFromDocument resolves an instance
 * from the global IoC provider so that the messenger is injected, then copies the display fields
 * from the document. Selection is guarded by CanBeSelected, and each accepted change is broadcast
 * as an InvoiceSelectedMessage. The flags IsInstalment, IsInstalmentPlan, IsCorrected,
 * CanBeSelected and CanDownloadInvoice read Document directly, so Document must be assigned before
 * any of them is read.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Payments.Invoices.Utils;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using System;

namespace RalbeFen.Core.ViewModel.Payments.Invoices.Items
{
    public class InvoiceViewModel : BaseChildViewModel, IInvoiceBaseViewModel
    {
        private readonly IMvxMessenger _messenger;
        private DateTime _issueDate;
        private bool _isSelected;
        private string _invoiceNumber;
        private DateTime _paymentDueDate;
        private string _valueString;
        private decimal _value;
        /// <summary>
        /// Defaults to the configured currency unit; CreateFromDocument does not change it.
        /// </summary>
        private string _unit = Wording.CURRENCY_UNIT;
        private FinancialDocument _document;
        private bool _isPending;
        private string _documentName;
        private string _instalmentPeriod;

        public bool IsPending { get => _isPending; set => SetProperty(ref _isPending, value); }
        public DateTime IssueDate { get => _issueDate; set => SetProperty(ref _issueDate, value); }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Writes are dropped silently for invoices that cannot be selected, so
                // SelectCommand's toggle has no effect on them.
                if (!CanBeSelected)
                {
                    return;
                }

                SetProperty(ref _isSelected, value);
                // The message is published after every allowed write, even when SetProperty found
                // the value unchanged.
                _messenger.Publish(new InvoiceSelectedMessage(this));
            }
        }

        public string InvoiceNumber { get => _invoiceNumber; set => SetProperty(ref _invoiceNumber, value); }
        public DateTime PaymentDueDate { get => _paymentDueDate; set => SetProperty(ref _paymentDueDate, value); }
        public string ValueString { get => _valueString; set => SetProperty(ref _valueString, value); }
        public decimal Value { get => _value; set => SetProperty(ref _value, value); }
        public string Unit { get => _unit; set => SetProperty(ref _unit, value); }

        public FinancialDocument Document
        {
            get => _document;
            set
            {
                if (SetProperty(ref _document, value))
                {
                    // DocumentName is refreshed from the document's ToString only when a different
                    // document is assigned.
                    DocumentName = Document.ToString();
                }
            }
        }

        public string DocumentName { get => _documentName; set => SetProperty(ref _documentName, value); }

        public string InstalmentPeriod
        {
            get => _instalmentPeriod;
            set => SetProperty(ref _instalmentPeriod, value);
        }

        public bool IsInstalment => Document.IsInstalment;
        public bool IsInstalmentPlan => Document.IsInstalmentPlan;
        public bool IsCorrected => Document.IsCorrected;
        /// <summary>
        /// An invoice is selectable only when it is unpaid, not pending and has a value above zero.
        /// If it is an instalment, its billing account type must also not be the default. Example:
        /// an instalment with the default billing type gives false; an unpaid, non-pending,
        /// non-instalment invoice of 120.00 gives true.
        /// </summary>
        public bool CanBeSelected => (!Document.IsInstalment || Document.BillingAccountType != default(InvoiceBillingType)) 
                && !Document.IsPaid && !Document.IsPending && Document.Value > 0;
        
        /// <summary>
        /// Instalment documents never offer a PDF download, even when the document allows one.
        /// </summary>
        public bool CanDownloadInvoice => !Document.IsInstalment && Document.CanDownloadPdf;

        public IMvxCommand DownloadInvoiceCommand { get; set; }
        public IMvxCommand SelectCommand { get; }

        public InvoiceViewModel(IMvxMessenger messenger)
        {
            _messenger = messenger;
            SelectCommand = new MvxCommand(() => IsSelected = !IsSelected);
        }

        public static InvoiceViewModel CreateFromDocument(FinancialDocument document)
        {
            // Requires the MvvmCross IoC singleton to be initialised before this call.
            var invoiceViewModel = MvxSingleton<IMvxIoCProvider>.Instance.IoCConstruct<InvoiceViewModel>();
            // Document is assigned first so that DocumentName and the Document-based flags are
            // valid before the remaining fields are filled.
            invoiceViewModel.Document = document;
            invoiceViewModel.IssueDate = document.IssueDate;
            invoiceViewModel.InvoiceNumber = document.Number;
            
            // When DueDate is null, PaymentDueDate keeps its default DateTime value.
            if (document.DueDate != null)
            {
                invoiceViewModel.PaymentDueDate = document.DueDate.Value;
            }
            
            invoiceViewModel.Value = document.Value;
            // ValueString is derived once from Value; a later change to Value does not update it.
            invoiceViewModel.ValueString = invoiceViewModel.Value.ToString(Wording.CURRENCY_FORMAT);
            invoiceViewModel.InstalmentPeriod = GetInstalmentPeriod(document);
            invoiceViewModel.IsPending = document.IsPending;

            return invoiceViewModel;
        }
        
        private static string GetInstalmentPeriod(FinancialDocument document)
        {
            // Example: instalment number 2 of 6 gives "2 / 6". Instalment number 0 marks a
            // non-instalment and gives an empty string.
            return document.InstalmentNumber != 0
                ? $"{document.InstalmentNumber} / {document.InstalmentsCount}" 
                : string.Empty;
        }
    }
}
