/*
 * Turns payment products into rows for the payment summary. Each product becomes one row whose
 * label and value text depend on its runtime type. When the list counts as financial documents,
 * one extra commission row is added at the end.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;

namespace RalbeFen.Core.Services.Payment.Factories
{
    public class PaymentEntriesFactory : IPaymentEntriesFactory
    {
        /// <summary>
        /// This is an iterator, so nothing runs until the caller enumerates it. paymentInfo is read
        /// only when the commission row is produced.
        /// </summary>
        public IEnumerable<PaymentEntryItem> GetPaymentEntries(IEnumerable<IPaymentProduct> paymentProducts,
            PaymentMethodsInfo paymentInfo)
        {
            // The sequence is materialised once, so the row loop and the later IsFinancialDocument
            // check walk the same items without enumerating the source twice.
            var products = paymentProducts.ToList();
            foreach (var paymentProduct in products)
            {
                yield return new PaymentEntryItem
                {
                    Name = GetTranslatedMonthName(paymentProduct),
                    Value = paymentProduct.Value,
                    ValueString = GetValueString(paymentProduct)
                };
            }

            if (products.IsFinancialDocument())
            {
                yield return CreateCommissionEntry(paymentInfo);
            }
        }

        private static string GetValueString(IPaymentProduct paymentProduct)
        {
            // A recharge shows its formatted phone number as the value text. Every other product
            // shows its amount, formatted with the currency format and followed by the currency
            // unit.
            var recharge = paymentProduct as Model.Recharges.Recharge;
            if (recharge != null)
            {
                return TelephoneNumberFormatter.Convert(recharge.Number, true);
            }

            return $"{paymentProduct.Value.ToString(Wording.CURRENCY_FORMAT)} {Wording.CURRENCY_UNIT}";
        }

        private static string GetTranslatedMonthName(IPaymentProduct paymentProduct)
        {
            // A financial document is labelled with the translated month of its IssueDate.
            // Anything else gets the fixed recharge-number label.
            var document = paymentProduct as FinancialDocument;
            if (document != null)
            {
                return document.IssueDate.GetTranslatedMonthName();
            }

            return Wording.PAGE_RECHARGES_RECHARGE_NUMBER;
        }

        private static PaymentEntryItem CreateCommissionEntry(PaymentMethodsInfo paymentInfo)
        {
            // The commission row uses the same currency formatting as the product rows, so the
            // summary's amounts read alike.
            var commissionValue = paymentInfo.BMCommission;
            return new PaymentEntryItem
            {
                Name = Wording.PAGE_PAYMENT_SUMMARY_BLUE_MEDIA_COMMISSION,
                Value = commissionValue,
                ValueString = $"{commissionValue.ToString(Wording.CURRENCY_FORMAT)} {Wording.CURRENCY_UNIT}"
            };
        }
    }
}
