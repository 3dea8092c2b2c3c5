/*
 * Turns invoice, billing-period and cost data into filled summary card view models for the
 * dashboard. Each public Create method resolves a card type from the MvvmCross IoC container,
 * assigns localized texts from Wording and attaches a click command. Most cards get the shared
 * command that logs a tile click and then navigates to payments. CreateSummaryInfoViewModel picks
 * one of the private Prepare helpers based on pending payments and the number of unpaid documents;
 * those helpers only write fields on the card passed in. Overdue cases also send an analytics
 * event with the unpaid count through the injected analytics service.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Constants;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Utils;
using MvvmCross;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public class DashboardSummaryFactory : BaseDashboardSummaryFactory,
        IDashboardSummaryFactory
    {
        private readonly IUserService _userService;
        private readonly IAnalyticsService _analyticsService;
            
        public DashboardSummaryFactory(IUserService userService, IAnalyticsService analyticsService)
        {
            _userService = userService;
            _analyticsService = analyticsService;
        }
        
        /// <summary>
        /// Builds the overpayment card with a day count. The days template is formatted with an
        /// empty argument and a space is appended, so part A holds only the lead-in text and part B
        /// holds the day count that CardSubtitle appends.
        /// </summary>
        public SummaryUpArrowViewModel CreatePaidWithOverpaymentViewModel(decimal overpaymentAmount, int daysToNextInvoice, string parentAnalyticName)
	    {
		    var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryUpArrowViewModel>();
		    viewModel.ClickCommand = PreparePaymentCommand(viewModel, parentAnalyticName);
		    viewModel.CardTitle = Wording.PAGE_DASHBOARD_INVOICES_OVERPAYMENT;
		    viewModel.CardSubtitlePartA = string.Format(Wording.PAGE_INVOICEINFO_NOINVOICES_DAYSTONEXT, string.Empty) + " ";
		    viewModel.CardSubtitlePartB = StringHelpers.GetDaysString(daysToNextInvoice);
		    viewModel.Currency = Wording.CURRENCY_UNIT;
		    viewModel.AmountString = string.Format(Wording.CURRENCY_FORMAT_STRING, overpaymentAmount);
            viewModel.ButtonText = Wording.PAGE_DASHBOARD_OVERPAYMENTS_BUTTON_TITLE;

		    return viewModel;
	    }
	    
	    /// <summary>
	    /// Builds the same card as the overload above, but the subtitle names a month instead of a
	    /// day count, and part B is left unset.
	    /// </summary>
	    public SummaryUpArrowViewModel CreatePaidWithOverpaymentViewModel(decimal overpaymentAmount, Period periodBillingDate, string parentAnalyticName)
	    {
		    // Uses the month before the billing period starts, so a period starting in March
		    // yields the lowercased formatted name for February.
		    var monthName = periodBillingDate.StartDate.AddMonths(-1).GetTranslatedFormattedMonthName().ToLower();
            
		    var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryUpArrowViewModel>();
		    viewModel.ClickCommand = PreparePaymentCommand(viewModel, parentAnalyticName);
		    viewModel.CardTitle = Wording.PAGE_DASHBOARD_INVOICES_OVERPAYMENT;
		    viewModel.CardSubtitlePartA = string.Format(Wording.PAGE_PAYMENTS_OK_WAITING_INVOICES_DESCRIPTION, monthName);
		    viewModel.Currency = Wording.CURRENCY_UNIT;
		    viewModel.AmountString = string.Format(Wording.CURRENCY_FORMAT_STRING, overpaymentAmount);
            viewModel.ButtonText = Wording.PAGE_DASHBOARD_OVERPAYMENTS_BUTTON_TITLE;
            
		    return viewModel;
	    }

        public LockInfoViewModel CreateAccountLockViewModel(InvoiceInfo invoiceInfo, string parentAnalyticName)
        {
            // Every lock card sends the overdue analytics event with the unpaid document count
            // before the card is built.
            SendOverdueInvoicesAnalytics(invoiceInfo.UnpaidDocuments.Count());
            
            var viewModel = Mvx.IoCProvider.IoCConstruct<LockInfoViewModel>();
            viewModel.Icon = IconType.Padlock;
            
            viewModel.ClickCommand = PreparePaymentCommand(viewModel, parentAnalyticName);
            viewModel.CardTitle = Wording.PAGE_ACCOUNT_LOCK_TITLE;
            viewModel.Description = Wording.PAGE_ACCOUNT_LOCK_DESCRIPTION;
            viewModel.ButtonText = Wording.PAGE_INVOICEINFO_CARD_PAYINVOICE;

            return viewModel;
        }
        
        public SummaryInfoViewModel CreateSummaryInfoViewModel(InvoiceInfo invoiceInfo, string parentAnalyticName)
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryInfoViewModel>();
            viewModel.ClickCommand = PreparePaymentCommand(viewModel, parentAnalyticName);
            viewModel.ButtonText = Wording.PAGE_INVOICEINFO_CARD_PAYINVOICE;

            // The count is taken before the pending check. The pending branch returns early, so it
            // sends no overdue analytics.
            var count = invoiceInfo.UnpaidDocuments.Count();
            
            // Pending payments take precedence: the card shows the processing state whatever the
            // number of unpaid documents.
            if (invoiceInfo.AreAnyPendingDocuments)
            {
                PreparePendingPaymentViewModel(viewModel, invoiceInfo.Balance);

                return viewModel;
            }
            
            switch (count)
            {
                case 0:
                    PrepareNoDocumentInfoViewModel(invoiceInfo, viewModel);

                    break;
                case 1:
                    var document = invoiceInfo.UnpaidDocuments.First();
                    // A single document counts as overdue only if its due date is strictly before
                    // today, as given by TimeProvider. For example, a document due yesterday gets
                    // the overdue card and analytics with count 1. A document due today or with no
                    // date gets the regular info card.
                    if (document.DueDate.HasValue && document.DueDate < TimeProvider.Current.Today)
                    {
                        SendOverdueInvoicesAnalytics(count);
                        PrepareOverdueInfo(viewModel, invoiceInfo.Balance);
                    }
                    else
                    {
                        PrepareInfoViewModel(viewModel, document, invoiceInfo.Balance);
                    }
                    
                    break;
                // Two or more unpaid documents always send the overdue analytics, whatever their
                // due dates.
                default:
                    SendOverdueInvoicesAnalytics(count);
                    PrepareInfoViewModelFromCollection(viewModel, invoiceInfo.UnpaidDocuments, invoiceInfo.Balance);
                    break;
            }

            return viewModel;
        }
        
        public SummaryAllDoneViewModel CreateInvoicesPaidViewModel(int daysToNextInvoice, string parentAnalyticName)
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryAllDoneViewModel>();
            viewModel.ClickCommand = PreparePaymentCommand(viewModel, parentAnalyticName);
            viewModel.CardTitle = Wording.PAGE_INVOICEINFO_NOINVOICES_TITLE;
            viewModel.CardSubtitlePartA = string.Format(Wording.PAGE_INVOICEINFO_NOINVOICES_DAYSTONEXT, string.Empty) + " ";
            viewModel.CardSubtitlePartB = StringHelpers.GetDaysString(daysToNextInvoice);
            
            return viewModel;
        }

        public SummaryWaitingViewModel CreateInvoicesWaitingViewModel(Period periodBillingDate, string parentAnalyticName)
        {
            // The current month comes from the period start, and the title below uses the
            // formatted name of the month before it.
            var currentMonthName = periodBillingDate.StartDate.GetTranslatedMonthName().ToLower();
            var previousMonthName = periodBillingDate.StartDate.AddMonths(-1).GetTranslatedFormattedMonthName().ToLower();
            
            var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryWaitingViewModel>();
            viewModel.ClickCommand = PreparePaymentCommand(viewModel, parentAnalyticName);
            viewModel.CardTitle = string.Format(Wording.PAGE_PAYMENTS_OK_WAITING_INVOICES_DESCRIPTION, previousMonthName);
            viewModel.CardSubtitlePartA = string.Format(Wording.PAGE_PAYMENTS_WAITING_INVOICES_DESCRIPTION, currentMonthName);
            // SummaryWaitingViewModel overrides CardSubtitle to return only part A, so this month
            // name does not appear in the combined subtitle.
            viewModel.CardSubtitlePartB = currentMonthName;
            
            return viewModel;
        }

        public SummaryAdditionalInfoViewModel CreateAccountCurrentCostViewModel(AccountCurrentCost accountCurrentCost, BaseViewModel actualViewModel)
        {
            // A null cost is rejected with a dedicated exception before any card is constructed.
            if (accountCurrentCost is null)
            {
                throw new NullAccountCurrentCostException();
            }

            var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryAdditionalInfoViewModel>();
            // Unlike the other cards, this click command comes from UsageCommandFactory, built
            // from the current view model and the user service, instead of the payments navigation
            // command.
            viewModel.ClickCommand = UsageCommandFactory.Create(actualViewModel, _userService);
            viewModel.ButtonText = Wording.PAGE_DASHBOARD_SUMMARY_DETAILS_BUTTON.ToUpper();
            viewModel.CardTitle = Wording.PAGE_DASHBOARD_SUMMARY_AMOUNT_CURRENT_COST_TITLE;
            viewModel.Description = accountCurrentCost.BillingEndDate.GetTranslatedMonthName();
            // The amount uses CURRENCY_FORMAT as a decimal format string, while the overpayment
            // cards pass CURRENCY_FORMAT_STRING to string.Format.
            viewModel.AmountString = accountCurrentCost.TotalExceededGrossCommitment.ToString(Wording.CURRENCY_FORMAT);
            viewModel.Currency = Wording.CURRENCY_UNIT;

            return viewModel;
        }

        /// <summary>
        /// The lambda captures the card view model, so on execution it uses that card's analytics
        /// and navigation services. The tile name is fixed; only parentAnalyticName differs between
        /// callers. The click is tracked before navigation starts.
        /// </summary>
        private static MvxAsyncCommand PreparePaymentCommand(BaseViewModel viewModel, string parentAnalyticName)
        {
            return new MvxAsyncCommand(async () =>
            {
                viewModel.AnalyticsService.TrackTileClick("dashboardTopInvoices", parentAnalyticName);
                await viewModel.NavigationService.Navigate<PaymentsViewModel>();
            });
        }

        /// <summary>
        /// Shows the total balance, not an amount from the document. Without a due date the
        /// subtitle parts stay unset, so CardSubtitle is empty.
        /// </summary>
        private static void PrepareInfoViewModel(SummaryInfoViewModel viewModel, FinancialDocument document, decimal balance)
        {
            viewModel.AmountString = balance.ToString(Wording.CURRENCY_FORMAT);
            viewModel.Currency = Wording.CURRENCY_UNIT;
            viewModel.CardTitle = Wording.PAGE_INVOICEINFO_CARD_TITLE;

            if (!document.DueDate.HasValue)
            {
                return;
            }

            viewModel.CardSubtitlePartA = Wording.PAGE_INVOICEINFO_CARD_DUEDATE + " ";
            viewModel.CardSubtitlePartB = string.Format(Wording.DATE_FORMAT, document.DueDate.Value);
        }

        private static void PrepareNoDocumentInfoViewModel(InvoiceInfo invoiceInfo, SummaryInfoViewModel viewModel)
        {
            var monthName = invoiceInfo.BillingPeriod.StartDate.GetTranslatedMonthName().ToLower();

            viewModel.AmountString = invoiceInfo.Balance.ToString(Wording.CURRENCY_FORMAT);
            viewModel.Currency = Wording.CURRENCY_UNIT;
            viewModel.CardTitle = Wording.PAGE_INVOICEINFO_NEUTRAL_TITLE;

            // The waiting subtitle is set only when no document is paid for the current period;
            // otherwise the card shows just the title and the amount.
            if (!invoiceInfo.HasPaidDocumentForCurrentPeriod)
            {
                viewModel.CardSubtitlePartA = string.Format(Wording.PAGE_PAYMENTS_WAITING_INVOICES_DESCRIPTION, monthName);
            }
        }
        
        private static void PreparePendingPaymentViewModel(SummaryInfoViewModel viewModel, decimal balance)
        {
            viewModel.AmountString = balance.ToString(Wording.CURRENCY_FORMAT);
            viewModel.Currency = Wording.CURRENCY_UNIT;
            viewModel.CardTitle = Wording.PAGE_DASHBOARD_INVOICEINFO_PENDING_TITLE;
            viewModel.CardSubtitlePartA = Wording.PAGE_INVOICEINFO_PROCESSING_PAYMENT;
        }
        
        private static void PrepareInfoViewModelFromCollection(SummaryInfoViewModel viewModel, IEnumerable<FinancialDocument> documents, decimal balance)
        {
            viewModel.AmountString = balance.ToString(Wording.CURRENCY_FORMAT);
            viewModel.Currency = Wording.CURRENCY_UNIT;
            viewModel.CardTitle = Wording.PAGE_INVOICEINFO_CARD_MANY_INVOICES_TITLE;
            
            // If no document has a due date the subtitle stays empty; one dated document is enough
            // to show the many-invoices subtitle.
            if (documents.All(s => !s.DueDate.HasValue))
            {
                return;
            }
            
            viewModel.CardSubtitlePartA = Wording.PAGE_INVOICEINFO_CARD_MANY_INVOICES_SUBTITLE_PART_A + " ";
            viewModel.CardSubtitlePartB = Wording.PAGE_INVOICEINFO_CARD_MANY_INVOICES_SUBTITLE_PART_B;
        }
        
        /// <summary>
        /// Used only for exactly one unpaid document that is past its due date.
        /// </summary>
        private static void PrepareOverdueInfo(SummaryInfoViewModel viewModel, decimal balance)
        {
            viewModel.AmountString = balance.ToString(Wording.CURRENCY_FORMAT);
            viewModel.Currency = Wording.CURRENCY_UNIT;
            viewModel.CardTitle = Wording.PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_TITLE;
            viewModel.CardSubtitlePartA = Wording.PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_A + " ";
            viewModel.CardSubtitlePartB = Wording.PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_B;
        }
        
        /// <summary>
        /// Sends the "overdueInvoices" event with the count as a string; for example, 3 is sent as
        /// "3".
        /// </summary>
        private void SendOverdueInvoicesAnalytics(int unpaidDocumentsCount) => 
            _analyticsService.TrackInfo("overdueInvoices", new Dictionary<string, string> {{"unpaidDocumentsCount", unpaidDocumentsCount.ToString()}});
    }
}
