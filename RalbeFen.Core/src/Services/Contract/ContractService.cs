/*
 * Turns an instalment plan into the ordered list of display items for its detail page, choosing a
 * builder by the plan's status. Every builder starts with a title item built from the wordings
 * InnerProductsHelper derives from the plan. Every builder ends with the PDF button item, and
 * between the two come invoice, amount, purchase date and device rows. Only the active builder is
 * asynchronous, because it also asks the invoices service for unpaid documents so it can show an
 * amount to pay. Device lookups for a contract go straight through to the contract source.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.InstalmentPlan;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Sources.Contract;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contract
{
    /// <summary>
    /// Keeps only the injected source and invoices service, and each call builds its items into a
    /// new list.
    /// </summary>
    public class ContractService : IContractService
    {
        /// <summary>
        /// Prefix written before the invoice reference number, separated by one space, so reference
        /// 123 is shown as "FD 123".
        /// </summary>
        private const string INVOICE_INDEX = "FD";

        private readonly IContractSource _source;
        private readonly IInvoicesService _invoicesService;

        public ContractService(IContractSource source, IInvoicesService invoicesService)
        {
            _source = source;
            _invoicesService = invoicesService;
        }

        /// <summary>
        /// Adds nothing of its own: the msisdn, view model and data strategy reach the source
        /// unchanged.
        /// </summary>
        public Task<IList<Device>> GetContractDevices(string msisdn, BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached) => _source.GetContractDevices(msisdn, actualViewModel, dataStrategy);

        /// <summary>
        /// The page shows rows in the order the chosen builder adds them; a status not listed below
        /// throws ArgumentOutOfRangeException instead of returning an empty list.
        /// </summary>
        public async Task<IEnumerable<IInstalmentPlanItems>> GetInstallmentPlanItems(InstalmentPlan installmentPlan, BaseViewModel actualViewModel)
        {
            // Only the name and value wordings are used, as the title row for every status; the
            // third output is discarded.
            InnerProductsHelper.SetWordings(installmentPlan, out string name, out string value, out _);
            var result = new List<IInstalmentPlanItems>();
            switch (installmentPlan.Status)
            {
                // Both statuses share the active layout, the only one that awaits a call to the
                // invoices service.
                case InstalmentPlanStatus.Active:
                case InstalmentPlanStatus.NextRepaymentDateUpdated:
                    await AddActiveInstallmentList(installmentPlan, result, name, value, actualViewModel);
                    break;
                case InstalmentPlanStatus.Repaid:
                    AddRepaidInstallmentList(installmentPlan, result, name, value);
                    break;
                case InstalmentPlanStatus.Deleted:
                    AddDeletedInstallmentList(installmentPlan, result, name, value);
                    break;
                case InstalmentPlanStatus.Broken:
                    AddBrokenInstallmentList(installmentPlan, result, name, value);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return result;
        }

        /// <summary>
        /// Repaid layout: title, invoice number, remaining and total amount, optional purchase
        /// date, devices, then the PDF button, with no instalment rows.
        /// </summary>
        private static void AddRepaidInstallmentList(InstalmentPlan installmentPlan, ICollection<IInstalmentPlanItems> result, string name, string value)
        {
            result.Add(new InstalmentPlanTitleItem(name, value, null));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_INVOICE_NO, $"{INVOICE_INDEX} {installmentPlan.InvoiceReferenceNumber}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_REMAINING_AMOUNT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, installmentPlan.DueAmount)} {Wording.CURRENCY_UNIT}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_TOTAL_AMOUNT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, installmentPlan.TotalAmount)} {Wording.CURRENCY_UNIT}"));
            // The purchase date row is left out when the plan has no create date; dates are
            // written as a two-digit day, month and year joined by dots.
            if (installmentPlan.CreateDate != null)
                result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_BUY_DATE, $"{installmentPlan.CreateDate:dd.MM.yy}"));
            AddDevices(installmentPlan.Products, result);

            result.Add(new InstalmentPlanButtonItem(Wording.PAGE_INSTALLMENT_PLAN_PDF_BUTTON));
        }

        /// <summary>
        /// Active layout, the fullest one: earliest due date, a to-pay sum of unpaid invoices, the
        /// common plan rows, devices, then the next and previous instalment sections before the PDF
        /// button.
        /// </summary>
        private async Task AddActiveInstallmentList(InstalmentPlan installmentPlan, ICollection<IInstalmentPlanItems> result, string name, string value, BaseViewModel actualViewModel)
        {
            result.Add(new InstalmentPlanTitleItem(name, value, null));
            // EarliestDueDateInstalment is read without a null check, so an active plan must have
            // one; only its due date may be missing.
            if (installmentPlan.EarliestDueDateInstalment.DueDate != null)
                result.Add(new InstalmentPlanInfoItem(Wording.PAGE_PAYMENTS_PAYMENT_DATE, $"{installmentPlan.EarliestDueDateInstalment.DueDate:dd.MM.yy}"));

            // The query takes only the status and the view model, so the unpaid documents are not
            // filtered by this plan here.
            var overdueInvoices = (await _invoicesService.GetDocumentsForStatus(PaymentStatus.UNPAID, actualViewModel)).OrderByDescending(i => i.DueDate).ToList();
            // The to-pay row appears only when at least one unpaid document exists; its amount is
            // the sum of their Value, so documents of 10.50 and 4.50 give one row for 15.00 in
            // CURRENCY_FORMAT.
            if (overdueInvoices.Any())
                result.Add(new InstalmentPlanPaymentItem(overdueInvoices.Sum(inv => inv.Value).ToString(Wording.CURRENCY_FORMAT), Wording.PAGE_PAYMENTS_TO_PAY, Wording.PAGE_INVOICEINFO_CARD_SINGLE_INVOICES_SUBTITLE_PART_A));

            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_INVOICE_NO, $"{INVOICE_INDEX} {installmentPlan.InvoiceReferenceNumber}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_REMAINING_AMOUNT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, installmentPlan.DueAmount)} {Wording.CURRENCY_UNIT}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_TOTAL_AMOUNT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, installmentPlan.TotalAmount)} {Wording.CURRENCY_UNIT}"));
            if (installmentPlan.CreateDate != null)
                result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_BUY_DATE, $"{installmentPlan.CreateDate:dd.MM.yy}"));

            AddDevices(installmentPlan.Products, result);

            // Each instalment section is added only when its list has entries, and the next
            // section may still add nothing if the only unpaid instalment is the earliest due one
            // already shown.
            if (installmentPlan.UnpaidInstalments.Any())
                AddNextInstallmentItems(installmentPlan, result);

            if (installmentPlan.PaidInstalments.Any())
                AddPreviousInstallmentItems(installmentPlan, result);

            result.Add(new InstalmentPlanButtonItem(Wording.PAGE_INSTALLMENT_PLAN_PDF_BUTTON));
        }

        /// <summary>
        /// Deleted layout: the same as the repaid one but without the remaining amount row.
        /// </summary>
        private static void AddDeletedInstallmentList(InstalmentPlan installmentPlan, ICollection<IInstalmentPlanItems> result, string name, string value)
        {
            result.Add(new InstalmentPlanTitleItem(name, value, null));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_INVOICE_NO, $"{INVOICE_INDEX} {installmentPlan.InvoiceReferenceNumber}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_TOTAL_AMOUNT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, installmentPlan.TotalAmount)} {Wording.CURRENCY_UNIT}"));
            if (installmentPlan.CreateDate != null)
                result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_BUY_DATE, $"{installmentPlan.CreateDate:dd.MM.yy}"));

            AddDevices(installmentPlan.Products, result);

            result.Add(new InstalmentPlanButtonItem(Wording.PAGE_INSTALLMENT_PLAN_PDF_BUTTON));
        }

        /// <summary>
        /// Broken layout: title, invoice number, total amount, optional purchase date and devices,
        /// followed by an instalment section when paid instalments exist.
        /// </summary>
        private static void AddBrokenInstallmentList(InstalmentPlan installmentPlan, ICollection<IInstalmentPlanItems> result, string name, string value)
        {
            result.Add(new InstalmentPlanTitleItem(name, value, null));

            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_INVOICE_NO, $"{INVOICE_INDEX} {installmentPlan.InvoiceReferenceNumber}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_TOTAL_AMOUNT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, installmentPlan.TotalAmount)} {Wording.CURRENCY_UNIT}"));
            if (installmentPlan.CreateDate != null)
                result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_BUY_DATE, $"{installmentPlan.CreateDate:dd.MM.yy}"));

            AddDevices(installmentPlan.Products, result);

            if (installmentPlan.PaidInstalments.Any())
                AddNextInstallmentItems(installmentPlan, result);

            result.Add(new InstalmentPlanButtonItem(Wording.PAGE_INSTALLMENT_PLAN_PDF_BUTTON));
        }

        /// <summary>
        /// The devices header is added even when there are no products, then one row per product
        /// with its name and value, in the products' enumeration order.
        /// </summary>
        private static void AddDevices(IEnumerable<InnerProduct> products, ICollection<IInstalmentPlanItems> result)
        {
            result.Add(new InstalmentPlanHeaderItem(Wording.PAGE_INSTALLMENT_PLAN_DEVICES_LIST));
            foreach (var device in products)
            {
                result.Add(new InstalmentPlanDeviceItem(device.Name, device.Value));
            }
        }

        private static void AddNextInstallmentItems(InstalmentPlan installmentPlan, ICollection<IInstalmentPlanItems> result)
        {
            // Skips the instalment whose number matches the earliest due one, because the active
            // layout already shows its date at the top; for unpaid numbers 3, 4 and 5 with
            // earliest 3, instalment 4 is shown.
            var next = installmentPlan.UnpaidInstalments.FirstOrDefault(unpaid => unpaid.Number != installmentPlan.EarliestDueDateInstalment.Number);
            // With no other unpaid instalment the whole section, header included, is left out.
            if (next == null)
                return;

            result.Add(new InstalmentPlanHeaderItem(Wording.PAGE_INSTALLMENT_PLAN_NEXT));
            result.Add(new InstalmentPlanTitleItem($"{Wording.PAGE_INSTALLMENT_PLAN_INSTALLMENT} {next.Number}", string.Empty, null));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_PAYMENTS_PAYMENT_DATE, $"{next.DueDate:dd.MM.yy}"));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_AMOUNT_INSTALLMENT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, next.Amount)} {Wording.CURRENCY_UNIT}"));
        }

        private static void AddPreviousInstallmentItems(InstalmentPlan installmentPlan, ICollection<IInstalmentPlanItems> result)
        {
            result.Add(new InstalmentPlanHeaderItem(Wording.PAGE_INSTALLMENT_PLAN_PREVIOUS));
            // Last() throws on an empty sequence, so callers check PaidInstalments.Any() first;
            // the last entry in list order is treated as the most recent payment.
            var previous = installmentPlan.PaidInstalments.Last();

            result.Add(new InstalmentPlanTitleItem($"{Wording.PAGE_INSTALLMENT_PLAN_INSTALLMENT} {previous.Number}", string.Empty, null));
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_PAYMENTS_PAYMENT_DATE, $"{previous.DueDate:dd.MM.yy}"));
            // Unlike the next-instalment amount row, this one passes true as a third argument to
            // the info item.
            result.Add(new InstalmentPlanInfoItem(Wording.PAGE_INSTALLMENT_PLAN_AMOUNT_INSTALLMENT, $"{string.Format(Wording.CURRENCY_FORMAT_STRING, previous.Amount)} {Wording.CURRENCY_UNIT}", true));
        }
    }
}
