/*
 * Builds the invoice data the payment screens show from one billing-account balance response and
 * the billing cycle, both read through IInvoicesSource. Most public methods first fetch the
 * balance with its cover pages, using a cache configuration derived from the end of the current
 * billing cycle. They then map the cover pages to FinancialDocument objects, refresh their
 * transaction and pending state, and split them into paid and unpaid by the sign of the remaining
 * amount and each document's flags. Cycle dates are computed from the cycle's start and end day
 * numbers against TimeProvider.Current, clamping days that a month lacks. Overrun hints and
 * payment history are read separately and turned into display objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Invoices.Utils;
using RalbeFen.Core.Services.Payment;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Sources.Invoices;
using RalbeFen.Core.Sources.Invoices.Mappers;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices.Items;
using RalbeFen.Utils;
using MvvmCross;

namespace RalbeFen.Core.Services.Invoices
{
    public class InvoicesService : IInvoicesService
    {
        private readonly IInvoicesSource _dataSource;
        private readonly IFinancialDocumentMapper _financialDocumentMapper;
        private readonly IPendingDocumentsManager _documentsManager;
        private readonly ITransactionManager _transactionManager;
        private readonly IInvoiceCacheService _invoiceCacheService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IUserService _userService;

        public InvoicesService(IInvoicesSource dataSource,
            IFinancialDocumentMapper financialDocumentMapper,
            IPendingDocumentsManager documentsManager,
            ITransactionManager transactionManager,
            IInvoiceCacheService invoiceCacheService,
            IAnalyticsService analyticsService,
            IUserService userService)
        {
            _dataSource = dataSource;
            _financialDocumentMapper = financialDocumentMapper;
            _documentsManager = documentsManager;
            _transactionManager = transactionManager;
            _invoiceCacheService = invoiceCacheService;
            _analyticsService = analyticsService;
            _userService = userService;
        }

        /// <summary>
        /// Returns an empty list without any fetch when AreInvoicesAvailable is false, meaning a
        /// prepaid account or an AUTO login; otherwise it loads the balance through the caching
        /// path and filters it with the private overload.
        /// </summary>
        public async Task<IEnumerable<FinancialDocument>> GetDocumentsForStatus(PaymentStatus status, BaseViewModel actualViewModel)
        {
            if (!AreInvoicesAvailable())
            {
                return new List<FinancialDocument>();
            }

            var billingAccountBalanceWithCoverPages = await GetBillingAccountBalanceWithCoverPagesAndCache(actualViewModel);
            return await GetDocumentsForStatus(status, actualViewModel, billingAccountBalanceWithCoverPages);
        }

        public async Task<InvoiceInfo> GetInvoiceInfo(BaseViewModel actualViewModel)
        {
            // The balance is fetched once and shared by every derived value below, so all parts of
            // the InvoiceInfo describe the same response.
            var billingAccountBalanceWithCoverPages = await GetBillingAccountBalanceWithCoverPagesAndCache(actualViewModel);
            var billingCycle = await _dataSource.GetBillingCycle(actualViewModel);

            // Each GetDocumentsForStatus call, including the one inside AreAnyPendingDocuments,
            // maps the cover pages afresh and re-runs the transaction and pending-status updates.
            // Both lists are sorted with the latest due date first, and HasSummary inspects only
            // the first paid entry.
            var unpaidDocuments = (await GetDocumentsForStatus(PaymentStatus.UNPAID, actualViewModel, billingAccountBalanceWithCoverPages)).OrderByDescending(i => i.DueDate).ToList();
            var paidDocuments = (await GetDocumentsForStatus(PaymentStatus.PAID, actualViewModel, billingAccountBalanceWithCoverPages)).OrderByDescending(i => i.DueDate).ToList();

            var balance = GetBalance(billingAccountBalanceWithCoverPages);
            var billingPeriod = GetActiveBillingCycleDates(billingCycle);
            var hasPendingDocuments = await AreAnyPendingDocuments(billingAccountBalanceWithCoverPages, actualViewModel);
            var isAccountLocked = CheckIfAccountIsLocked(billingAccountBalanceWithCoverPages);
            var daysToBillingCycleEnd = CalculateDaysToBillingCycleEnd(billingCycle);
            var hasSummary = HasSummary(paidDocuments, billingPeriod);

            return new InvoiceInfo(unpaidDocuments, balance, billingPeriod, hasPendingDocuments, isAccountLocked, HasOverpayment(billingAccountBalanceWithCoverPages), daysToBillingCycleEnd, hasSummary);
        }

        /// <summary>
        /// Keeps failures from reaching the caller. API response errors go to TrackApiException and
        /// all other errors to TrackException. Both kinds are logged, and an empty InvoiceOverrun
        /// is returned in either case.
        /// </summary>
        public async Task<InvoiceOverrun> TryGetOverrun(BaseViewModel actualViewModel)
        {
            try
            {
                return await GetOverrun(actualViewModel);
            }
            catch (ApiResponseException e)
            {
                Log.Exception(this, e, nameof(TryGetOverrun));
                _analyticsService.TrackApiException(e, actualViewModel.AnalyticsViewName);
                return new InvoiceOverrun();
            }
            catch (Exception e)
            {
                Log.Exception(this, e, nameof(TryGetOverrun));
                _analyticsService.TrackException(e, actualViewModel.AnalyticsViewName);
                return new InvoiceOverrun();
            }
        }

        public async Task<InvoiceOverrun> GetOverrun(BaseViewModel actualViewModel)
        {
            var result = await _dataSource.GetBillingNbaHint(actualViewModel);
            // No hint data yields an empty overrun rather than null.
            if (result == null)
            {
                return new InvoiceOverrun();
            }

            // Strips whitespace and the "zł" suffix before parsing, e.g. "12 zł" becomes "12" and
            // then 12; each fee value is cleaned the same way below.
            string parsedString = result.TotalAmount.RemoveWhiteSpaces().Replace("zł", "");
            decimal amount = parsedString.ToDecimal();

            // Lazy iterator: nothing is built until the caller enumerates it, and each enumeration
            // walks result.Hints again. Each hint yields a title followed by its fees as reasons,
            // and a single summary with the total comes last, so two hints with one fee each yield
            // five elements.
            IEnumerable<IInvoiceOverrunElement> BuildOverrunElements()
            {
                foreach (var hint in result.Hints)
                {
                    yield return new InvoiceOverrunTitle(hint.Value);

                    foreach (var reason in hint.Fees)
                    {
                        yield return new InvoiceOverrunReason(reason.Value.RemoveWhiteSpaces().Replace("zł", "").ToDecimal(), reason.Description);
                    }
                }

                yield return new InvoiceOverrunSummary(amount);
            }

            return new InvoiceOverrun(amount, BuildOverrunElements());
        }

        public async Task<string> GetActiveBillingCycleMonthName(BaseViewModel actualViewModel)
        {
            // AUTO-login users get an empty string without the billing cycle being fetched; other
            // users get the month name of the active cycle's start date.
            return _userService.ActiveUser.LoginType == LoginType.AUTO ? 
                    string.Empty : 
                    (await GetActiveBillingCycleDates(actualViewModel)).StartDate.GetTranslatedMonthName();
        }

        public Task<string> GetAccountNumber(BaseViewModel actualViewModel)
        {
            return _dataSource.GetAccountNumber(actualViewModel);
        }

        public string GetBillingAccountCode()
        {
            return _userService.ActiveUser.ActiveBillingAccount.Code;
        }

        /// <summary>
        /// withEndDayToday replaces the period's end with today's date and keeps the computed
        /// start.
        /// </summary>
        public async Task<Period> GetActiveBillingCycleDates(BaseViewModel actualViewModel, bool withEndDayToday = false)
        {
            var billingCycle = await _dataSource.GetBillingCycle(actualViewModel);
            return GetActiveBillingCycleDates(billingCycle, withEndDayToday);
        }

        /// <summary>
        /// Counts whole days from today to the cycle's next end date, giving 0 when the cycle ends
        /// today.
        /// </summary>
        public async Task<int> CalculateDaysToBillingCycleEnd(BaseViewModel actualViewModel)
        {
            var billingCycle = await _dataSource.GetBillingCycle(actualViewModel);
            return CalculateDaysToBillingCycleEnd(billingCycle);
        }

        public async Task<IList<PaymentHistoryViewModel>> GetPaymentHistory(BaseViewModel actualViewModel)
        {
            // NewIfNotCached lets the source reuse a cached history. A null response, a null list
            // or an empty list all give an empty result.
            var paymentHistoryResponse = await _dataSource.GetPaymentHistory(DataStrategy.NewIfNotCached, actualViewModel);
            if (paymentHistoryResponse?.Payments == null || !paymentHistoryResponse.Payments.Any())
            {
                return new List<PaymentHistoryViewModel>();
            }

            return paymentHistoryResponse.Payments.Select(paymentsHistory => new PaymentHistoryViewModel
            {
                EntryDateDescription = Wording.PAGE_PAYMENTS_HISTORY_ENTRY_DATE,
                EntryDate = GetFormattedDate(paymentsHistory.EntryDate),
                BillDateDescription = Wording.PAGE_PAYMENTS_HISTORY_BILL_DATE,
                BillDate = GetFormattedDate(paymentsHistory.BillDate),
                AmountDescription = Wording.PAGE_PAYMENTS_HISTORY_AMOUNT,
                Amount = FormatAmount(paymentsHistory.Amount)
            }).ToList();
        }

        private static string GetFormattedDate(DateTime? dateTime)
        {
            // Null dates render as "-" so every history row still fills all three fields.
            return dateTime == null ? "-" : string.Format(Wording.DATE_FORMAT, dateTime);
        }

        private async Task<IEnumerable<FinancialDocument>> GetDocumentsForStatus(PaymentStatus status, BaseViewModel actualViewModel, BillingAccountBalanceWithCoverPages billingAccountBalanceWithCoverPages)
        {
            // With nothing left to pay, the unpaid request returns before any mapping or status
            // update. A null RemainingAmount makes .Value throw here and in the other balance
            // helpers that read it.
            if (billingAccountBalanceWithCoverPages.AccountBalance.RemainingAmount!.Value == decimal.Zero && status == PaymentStatus.UNPAID)
            {
                return new List<FinancialDocument>();
            }
            
            var coverPages = billingAccountBalanceWithCoverPages.CoverPages;
            var documents = coverPages.Select(coverPage => _financialDocumentMapper.Map(coverPage)).ToList();

            // Transaction and pending-status updates run before the IsPaid/IsPending filtering
            // below, which reads the flags of these same document objects.
            await _transactionManager.UpdateTransaction(documents, actualViewModel);
            await _documentsManager.UpdateStatus(documents);

            var maybeOverpaymentRemainingAmount = GetOverpaymentAmountIfExists(billingAccountBalanceWithCoverPages);
            // A negative remaining amount (an overpayment) puts every document in the paid list
            // and leaves the unpaid list empty, whatever each document's own flags say.
            if (maybeOverpaymentRemainingAmount != null)
            {
                return status == PaymentStatus.PAID ? documents : new List<FinancialDocument>();
            }

            // Otherwise pending documents count as paid, so a document awaiting confirmation drops
            // out of the unpaid list.
            return status == PaymentStatus.PAID ? documents.Where(vm => vm.IsPaid || vm.IsPending) : documents.Where(vm => !vm.IsPaid && !vm.IsPending);
        }
        private static decimal? GetOverpaymentAmountIfExists(BillingAccountBalanceWithCoverPages accountBalanceWithCoverPages)
        {
            // Returns the overpaid sum as a positive number, e.g. a remaining amount of -25 gives
            // 25, or null when there is no overpayment; the caller only checks it for null.
            return HasOverpayment(accountBalanceWithCoverPages) ? Math.Abs(accountBalanceWithCoverPages.AccountBalance.RemainingAmount.Value) : (decimal?)null;
        }

        private async Task<bool> AreAnyPendingDocuments(BillingAccountBalanceWithCoverPages billingAccountBalanceWithCoverPages, BaseViewModel actualViewModel)
        {
            // Pending documents land in the paid list through the filter in GetDocumentsForStatus,
            // so only that list is searched.
            var documents = await GetDocumentsForStatus(PaymentStatus.PAID, actualViewModel, billingAccountBalanceWithCoverPages);

            return documents.Any(d => d.IsPending);
        }

        private async Task<BillingAccountBalanceWithCoverPages> GetBillingAccountBalanceWithCoverPagesAndCache(BaseViewModel actualViewModel)
        {
            // The billing cycle is read first because the cache configuration for the balance
            // request is built from the cycle's next end date. After the fetch, the response goes
            // back to the cache service so it can update the active billing account's cache
            // setting.
            var billingCycle = await _dataSource.GetBillingCycle(actualViewModel);
            var billingCycleDateEnd = GetBillingCycleDateEnd(billingCycle);
            var cacheConfig = _invoiceCacheService.CreateCacheConfigForActiveBillingAccount(billingCycleDateEnd);

            var billingAccountBalanceWithCoverPages = await _dataSource.GetBillingAccountBalanceWithCoverPages(actualViewModel, cacheConfig);

            await _invoiceCacheService.SetActiveBillingAccountIsInvoicesCacheDaily(billingAccountBalanceWithCoverPages);

            return billingAccountBalanceWithCoverPages;
        }

        private static decimal GetBalance(BillingAccountBalanceWithCoverPages billingAccountBalanceWithCoverPages)
        {
            // Positive means money still owed, zero means settled and negative means overpaid.
            return billingAccountBalanceWithCoverPages.AccountBalance.RemainingAmount!.Value;
        }

        private static bool CheckIfAccountIsLocked(BillingAccountBalanceWithCoverPages accountBalanceWithCoverPages)
        {
            // Unlike the other balance helpers, this one tolerates a null response, balance or
            // characteristics, and then reports the account as not locked.
            return accountBalanceWithCoverPages?.AccountBalance?.Characteristics != null && accountBalanceWithCoverPages.AccountBalance.Characteristics.IsLocked;
        }

        private static bool HasOverpayment(BillingAccountBalanceWithCoverPages accountBalanceWithCoverPages)
        {
            return accountBalanceWithCoverPages.AccountBalance.RemainingAmount!.Value < decimal.Zero;
        }

        private static Period GetActiveBillingCycleDates(CycleSpecification billingCycle, bool withEndDayToday = false)
        {
            // With StartDay 15 and EndDay 14, on the 20th the period runs from the 15th of this
            // month to the 14th of next month. On the 10th it runs from the 15th of last month to
            // the 14th of this month.
            var now = TimeProvider.Current.Now.Date;
            int daysInMonth = DateTime.DaysInMonth(now.Year, now.Month);
            var billingCycleNewestDateEnd = SafeCreateDate(now.Year, now.Month, billingCycle.EndDay);
            var actualCycleDateStart = SafeCreateDate(now.Year, now.Month, billingCycle.StartDay);
            
            // True when this month's end date is today or later; when it is false, the end moves
            // to next month.
            var isBillingCycleNewestEndDateBelowToday = billingCycleNewestDateEnd >= now;
            // The start stays in this month only when it has already been reached and StartDay
            // fits this month. A StartDay longer than the month, e.g. 31 in a 30-day month, always
            // takes the previous month's start.
            var isBillingCycleNewestStartDateBelowToday = actualCycleDateStart <= now && !(billingCycle.StartDay > daysInMonth);

            var billingCycleNewestEndDate = isBillingCycleNewestEndDateBelowToday
                ? billingCycleNewestDateEnd
                : SafeCreateDate(billingCycleNewestDateEnd.AddMonths(1).Year, billingCycleNewestDateEnd.AddMonths(1).Month, billingCycle.EndDay);

            var billingCycleNewestStartDate = isBillingCycleNewestStartDateBelowToday
                ? actualCycleDateStart
                : SafeCreateDate(actualCycleDateStart.AddMonths(-1).Year, actualCycleDateStart.AddMonths(-1).Month, billingCycle.StartDay);
            
            return new Period
            {
                StartDate = billingCycleNewestStartDate,
                EndDate = withEndDayToday ? now : billingCycleNewestEndDate
            };
        }
        

        private static int CalculateDaysToBillingCycleEnd(CycleSpecification billingCycle)
        {
            // The end date is never before today, so the absolute value is the number of days
            // left, e.g. 4 when today is the 10th and EndDay is 14.
            var billingCycleDateEnd = GetBillingCycleDateEnd(billingCycle);
            var difference = GetCurrentDayStartDate().Subtract(billingCycleDateEnd);

            return (int) Math.Abs(difference.TotalDays);
        }

        private static DateTime GetCurrentDayStartDate()
        {
            return TimeProvider.Current.Now.Date;
        }

        private static DateTime GetBillingCycleDateEnd(CycleSpecification billingCycle)
        {
            // Uses this month's EndDay, clamped to the month length, unless that date has passed,
            // and otherwise next month's. Next month's date re-applies EndDay instead of keeping
            // the clamped day, so EndDay 31 after a 30-day month lands on the 31st.
            var billingCycleDateEnd = SafeCreateDate(TimeProvider.Current.Now.Year, TimeProvider.Current.Now.Month, billingCycle.EndDay);
            var nextMonthBillingCycleDateEnd = SafeCreateDate(billingCycleDateEnd.AddMonths(1).Year, billingCycleDateEnd.AddMonths(1).Month, billingCycle.EndDay);
            return billingCycleDateEnd < GetCurrentDayStartDate() ? nextMonthBillingCycleDateEnd : billingCycleDateEnd;
        }

        private static DateTime SafeCreateDate(int year, int month, int day)
        {
            int daysInMonth = DateTime.DaysInMonth(year, month);
            // Clamps to the month's last day, e.g. day 31 in April gives 30; day values below 1
            // are passed on unchanged.
            int safeDay = day > daysInMonth ? daysInMonth : day;
            return new DateTime(year, month, safeDay);
        }

        private bool AreInvoicesAvailable()
        {
            // Both conditions must hold: a non-prepaid account and a login type other than AUTO.
            return !_userService.ActiveUser.ActiveBillingAccount.IsPrepaid && _userService.ActiveUser.LoginType != LoginType.AUTO;
        }

        private static string FormatAmount(string amount)
        {
            // TryParse uses the current culture. When parsing fails, the raw text is shown
            // unchanged with the currency unit appended.
            var amountParsed = decimal.TryParse(amount, out var amountDecimal);

            if (!amountParsed)
            {
                return $"{amount} {Wording.CURRENCY_UNIT}";
            }

            return $"{string.Format(Wording.CURRENCY_FORMAT_STRING, amountDecimal)} {Wording.CURRENCY_UNIT}";
        }

        private static bool HasSummary(IList<FinancialDocument> paidDocuments, Period billingPeriod)
        {
            // Only the first paid document is checked, and only months are compared, not years. An
            // empty list gives false because the null-conditional month never equals the start
            // month.
            var documentWithAmount = paidDocuments.FirstOrDefault();
            return billingPeriod.StartDate.Month == documentWithAmount?.IssueDate.Month && documentWithAmount.Value > 0;
        }
    }
}
